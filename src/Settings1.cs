using System.Configuration;

namespace CID_Setup
{
    /// <summary>
    /// The choices kept between runs: the port of the last connect, the # choice (RADIO) and the
    /// line terminator (Terminator). The defaults match the designer's starting state.
    /// </summary>
    internal sealed class Settings1 : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("COM1")]
        public string COMPORT
        {
            get { return (string)this["COMPORT"]; }
            set { this["COMPORT"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int RADIO
        {
            get { return (int)this["RADIO"]; }
            set { this["RADIO"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int Terminator
        {
            get { return (int)this["Terminator"]; }
            set { this["Terminator"] = value; }
        }
    }
}
