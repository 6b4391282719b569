/*
 * Base for device data objects that keep an ordered list of register properties. They read the
 * whole list, write it against a reference list and copy configuration between instances. Reading
 * and writing both skip null entries. Writing and copying pair entries by index, so any two lists
 * involved must be built in the same order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WorkBench.DataClasses
{
    public abstract class BaseDataClass : IBaseDataClass
    {
        // standard properties
        [IgnoreDataMember]
        public bool hasBeenRead = false;
        [IgnoreDataMember]
        public List<IDeviceProperty> allProperties = new List<IDeviceProperty>();
        protected Device parentDevice;


        // standard methods
        protected BaseDataClass() { }


        // custom methods
        protected abstract void PopulateBaseProperties();
        protected abstract void PostReadProcessing();
        protected abstract void PreWriteProcessing(List<IDeviceProperty> allProperties_Reference);

        public bool ReadAllProperties()
        {
            // read all base properties
            Define.Logging.LogToFile("Read All Properties");
            foreach (IDeviceProperty baseData in this.allProperties)
            {
                if (baseData == null)
                {
                    continue;
                }
                // The first failed read stops the loop and returns false, which skips
                // PostReadProcessing and leaves hasBeenRead unchanged.
                if (!baseData.ReadValue()) return false;
            }
            PostReadProcessing();
            hasBeenRead = true;
            return true;
        }


        public bool WriteProperties(List<IDeviceProperty> allProperties_Reference)
        {
            // write all base properties
            Define.Logging.LogToFile("Read All Properties");
            PreWriteProcessing(this.allProperties); // clean
            // The loop runs over the reference list's count but indexes this.allProperties, so the
            // reference list must not be longer than this one.
            for (int i = 0; i < allProperties_Reference.Count; i++)
            {
                if (this.allProperties[i] == null)
                { continue; }
                // Read-only entries and entries with no value are skipped rather than treated as
                // failures.
                if (this.allProperties[i].GetIsReadOnly()) { continue; }
                if (this.allProperties[i].GetValue() == null) { continue; }
                // The force-write flag is cleared only after a successful write, and the first
                // failure returns false.
                if (!this.allProperties[i].Write(allProperties_Reference[i]))
                { return false; }
                else
                { this.allProperties[i].ClearForceWriteFlag(); }
            }
            return true;
        }

        public void CopyConfigData(List<IDeviceProperty> allProperties_Source)
        {
            for (int i = 0; i < this.allProperties.Count; i++)
            {
                if (this.allProperties[i] == null)
                { continue; }
                if (this.allProperties[i].GetIsReadOnly()) { continue; }
                // If the source list is shorter, the remaining entries keep their current values.
                if (allProperties_Source.Count > i)
                {
                    this.allProperties[i].SetValue(allProperties_Source[i].GetValue());
                }
            }
        }
        public void CopyConfigData(IDeviceProperty[] allProperties_Source)
        {
            // This overload replaces the list with the given property objects themselves instead
            // of copying their values.
            this.allProperties.Clear();
            this.allProperties.AddRange(allProperties_Source);
        }
    }
}
