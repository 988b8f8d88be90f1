using System.Linq;

namespace LMUConfig
{
    /// <summary>
    /// the ModemCommand class stores data for a single modem command
    /// </summary>
    public class ModemCommand
    {
        /// <summary>
        /// gets or sets the ATCommand - the actual text sent to the modem/gsm
        /// </summary>
        public string ATCommand;

        /// <summary>
        /// gets or sets the Description of the at command
        /// </summary>
        public string Description;

        /// <summary>
        /// gets or sets the expected response from the modem. do not include cr lf.
        /// </summary>
        public string Response;
    }
}
