using System.Collections.Specialized;
using System.Configuration;

namespace SSF_SRWF.Properties
{
    // The emulator versions and their base addresses, kept for the user between runs.
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public StringCollection SSFVer
        {
            get { return (StringCollection)this["SSFVer"]; }
            set { this["SSFVer"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public StringCollection BaseAddress
        {
            get { return (StringCollection)this["BaseAddress"]; }
            set { this["BaseAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int verdef
        {
            get { return (int)this["verdef"]; }
            set { this["verdef"] = value; }
        }
    }
}
