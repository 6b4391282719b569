using System.Windows.Forms;
using WorkBench.UserControls;

namespace WorkBench.UserControls.Configurator
{
    /// <summary>
    /// The available top tabs
    /// </summary>
    public enum GenericModbusTopTab
    {
        CONFIG,
        TCP,
        MESSAGE,
        SENSOR
    }

    /// <summary>
    /// This defines the common properties and components for the classes the Generic Modbus master uses
    /// </summary>
    public interface IBaseChannelClass
    {
        /// <summary>
        /// This method will load all the items for a required channel
        /// </summary>
        void LoadChannel(string channel);
    }
}
