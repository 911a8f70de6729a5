/*
 * Per-user application settings built on ApplicationSettingsBase: a COM port, a clean-shutdown
 * flag, an RWD flag, flags for which chart traces to show, and two chart numbers. Each property
 * reads and writes the base indexer under its own name through nameof, so renaming a property also
 * renames its stored key. Default is one shared instance. Changes are stored only when Save is
 * called, as frmSettings does after changing RWD.
 */
using System.Configuration;

namespace TractionConfiguration.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a SettingsBase that locks around each access, so the cast back to
        /// Settings is required.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// When no user value is stored yet, the DefaultSettingValue string is converted to the
        /// property's type.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string COMPort { get => (string)this[nameof(COMPort)]; set => this[nameof(COMPort)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool CleanShutDown { get => (bool)this[nameof(CleanShutDown)]; set => this[nameof(CleanShutDown)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RWD { get => (bool)this[nameof(RWD)]; set => this[nameof(RWD)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowRPM { get => (bool)this[nameof(chartShowRPM)]; set => this[nameof(chartShowRPM)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowRpms { get => (bool)this[nameof(chartShowRpms)]; set => this[nameof(chartShowRpms)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowMphRate { get => (bool)this[nameof(chartShowMphRate)]; set => this[nameof(chartShowMphRate)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowDuty { get => (bool)this[nameof(chartShowDuty)]; set => this[nameof(chartShowDuty)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowRealVss { get => (bool)this[nameof(chartShowRealVss)]; set => this[nameof(chartShowRealVss)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowSlip { get => (bool)this[nameof(chartShowSlip)]; set => this[nameof(chartShowSlip)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowVSS { get => (bool)this[nameof(chartShowVSS)]; set => this[nameof(chartShowVSS)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chartShowAccel { get => (bool)this[nameof(chartShowAccel)]; set => this[nameof(chartShowAccel)] = value; }

        /// <summary>
        /// The default of 30 is parsed to an int; the getter's (int) cast unboxes whatever the
        /// indexer holds, so the stored value must be an int.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("30")]
        public int ChartWidthSeconds { get => (int)this[nameof(ChartWidthSeconds)]; set => this[nameof(ChartWidthSeconds)] = value; }

        /// <summary>
        /// The default of 1000 is parsed from its attribute string in the same way.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1000")]
        public int MaxItemsOnChart { get => (int)this[nameof(MaxItemsOnChart)]; set => this[nameof(MaxItemsOnChart)] = value; }
    }
}
