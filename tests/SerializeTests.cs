/*
 * xUnit tests check that ButtonData, SetupData and ModemData come back unchanged after an
 * XmlSerializer round trip. The round trip happens in memory through a string, so no files are
 * touched.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LMUConfig;
using Xunit;

public class SerializeTests
{
    // saves the data to xml and loads it back, as a caller does
    static T SaveAndLoad<T>(T data)
    {
        var serializer = new XmlSerializer(typeof(T));
        var writer = new StringWriter();
        serializer.Serialize(writer, data);
        return (T)serializer.Deserialize(new StringReader(writer.ToString()));
    }

    [Fact]
    public void ButtonsKeepOrderNameAndCommand()
    {
        var data = new ButtonData { Buttons = new List<ButtonItem> { new ButtonItem("Reset", "ATZ"), new ButtonItem("Hang Up", "ATH0") } };

        var loaded = SaveAndLoad(data).Buttons;

        // The test expects ToString to return the name given first to the constructor. Order
        // matters here because Assert.Equal compares the sequences element by element.
        Assert.Equal(new[] { "Reset", "Hang Up" }, loaded.Select(b => b.ToString()));
        Assert.Equal(new[] { "ATZ", "ATH0" }, loaded.Select(b => b.Command));
    }

    [Fact]
    public void SetupKeepsComPort()
    {
        Assert.Equal("COM3", SaveAndLoad(new SetupData { ComPort = "COM3" }).ComPort);
    }

    [Fact]
    public void ModemKeepsNameAndCommands()
    {
        var data = new ModemData
        {
            ModemName = "Acme 56k",
            Commands = new[]
            {
                new ModemCommand { ATCommand = "ATE0", Description = "echo off", Response = "OK" },
                new ModemCommand { ATCommand = "AT+CSQ", Description = "signal quality", Response = "+CSQ: 20,0" },
            }
        };

        var loaded = SaveAndLoad(data);

        Assert.Equal("Acme 56k", loaded.ModemName);
        // Each command is projected to a tuple, so the check compares field values in order and
        // does not depend on how ModemCommand implements equality.
        Assert.Equal(data.Commands.Select(c => (c.ATCommand, c.Description, c.Response)),
            loaded.Commands.Select(c => (c.ATCommand, c.Description, c.Response)));
    }
}
