/*
 * Builds three sample settings objects (buttons, setup and modem), writes each one to an XML file
 * in the temp folder with XmlSerializer, then reads it back and prints the loaded copy, so the
 * console shows what survived the round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using LMUConfig;

var buttons = SaveAndLoad("buttons.xml", new ButtonData { Buttons = new List<ButtonItem> { new ButtonItem("Reset", "ATZ"), new ButtonItem("Hang Up", "ATH0") } });
foreach (var button in buttons.Buttons)
    Console.WriteLine($"button {button}: {button.Command}");

Console.WriteLine($"port: {SaveAndLoad("setup.xml", new SetupData { ComPort = "COM1" }).ComPort}");

var modem = SaveAndLoad("modem.xml", new ModemData
{
    ModemName = "Acme 56k",
    Commands = new[]
    {
        new ModemCommand { ATCommand = "ATE0", Description = "echo off", Response = "OK" },
        new ModemCommand { ATCommand = "AT+CSQ", Description = "signal quality", Response = "+CSQ: 20,0" },
    }
});
Console.WriteLine($"modem: {modem.ModemName}");
foreach (var command in modem.Commands)
    Console.WriteLine($"  {command.ATCommand} ({command.Description}) -> {command.Response}");

// saves the data to a file in the temp folder and loads it back
static T SaveAndLoad<T>(string fileName, T data)
{
    // File.CreateText replaces any file already at this path, so each run starts from fresh data.
    var path = Path.Combine(Path.GetTempPath(), fileName);
    var serializer = new XmlSerializer(typeof(T));
    // The writer is disposed before the file is reopened, so its buffered text is flushed and the
    // reader sees the whole document.
    using (var writer = File.CreateText(path))
        serializer.Serialize(writer, data);
    using (var reader = File.OpenText(path))
        return (T)serializer.Deserialize(reader);
}
