using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Garretor.Dispenser.Alarms
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal class AlarmResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal AlarmResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager temp = new ResourceManager("Garretor.Dispenser.Alarms.AlarmResources", typeof(AlarmResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string StrExport_Err1
        {
            get
            {
                return ResourceManager.GetString("StrExport_Err1", resourceCulture);
            }
        }

        internal static string StrExport_Err2
        {
            get
            {
                return ResourceManager.GetString("StrExport_Err2", resourceCulture);
            }
        }

        internal static string StrImport_Day
        {
            get
            {
                return ResourceManager.GetString("StrImport_Day", resourceCulture);
            }
        }

        internal static string StrImport_SheetName
        {
            get
            {
                return ResourceManager.GetString("StrImport_SheetName", resourceCulture);
            }
        }
    }
}
