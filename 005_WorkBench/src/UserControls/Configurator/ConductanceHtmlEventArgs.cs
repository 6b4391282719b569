using System;

namespace WorkBench.UserControls.Configurator
{
    /// <summary>
    /// sends a div object and when to show them in the Conductance Sensor Configuration
    /// panel.
    /// </summary>
    public class ConductanceHtmlEventArgs : EventArgs
    {
        public ConductanceHtmlEventArgs() { }

        /// <summary>
        /// the div name to either show or hide
        /// </summary>
        public string divId { get; set; }

        /// <summary>
        /// bool to see if the div should be visible or hidden
        /// -false means to hide the div
        /// -true means to show the div
        /// </summary>
        public bool isCellConstantVisible { get; set; }

        public bool isTemperatureCoefficientVisible { get; set; }

        public bool isNormalizedTemperatureVisible { get; set; }

        public bool isCalibrationVisible { get; set; }

        public bool isCondTemperatureCompensationVisible { get; set; }

        public bool isPhTemperatureCompensationVisible { get; set; }

        public bool isConductanceRangeVisible { get; set; }

        public bool isLinearizationTableVisible { get; set; }
    }

}
