namespace LMUConfig
{
    /// <summary>
    /// the ModemData class stores at commands as an array.
    /// </summary>
    public class ModemData
    {
        /// <summary>
        /// the name for this modem configuration - include make/model
        /// </summary>
        public string ModemName;

        /// <summary>
        /// the list of at commands
        /// </summary>
        public ModemCommand[] Commands;
    }
}
