/*
 * Lets string properties set a Windows Forms TextBox's value and maximum length.
 */
using System.Windows.Forms;

namespace WorkBench.DataClasses
{
    public interface IDeviceProperty_String
    {
        void SetupTextBoxValueAndMaxLength(TextBox txt);
    }
}
