using System.Collections.Generic;

namespace LMUConfig
{
    /// <summary>
    /// the ButtonItem class stores a name and command for button items in the Modem Dialer.
    /// </summary>
    public class ButtonItem
    {
        /// <summary>
        /// gets or sets the name to display on the button
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// gets or sets the atcommand string of the button
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// initializes the item with a name and command
        /// </summary>
        public ButtonItem(string name, string cmd)
        {
            Name = name; Command = cmd;
        }

        /// <summary>
        /// initializes the item,  uses default values
        /// </summary>
        public ButtonItem()
        {
        }


        /// <summary>
        /// Returns the display name, which stays null when the item was built with the
        /// parameterless constructor and Name was never set.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

    }
    /// <summary>
    /// class used to serialize the button items
    /// </summary>
    public class ButtonData
    {
        /// <summary>
        /// Has no initializer, so this stays null until assigned; check it before adding or
        /// iterating.
        /// </summary>
        public List<ButtonItem> Buttons;
    }

    public class SetupData
    {
        /// <summary>
        /// Null until a port is chosen.
        /// </summary>
        public string ComPort;
    }
}
