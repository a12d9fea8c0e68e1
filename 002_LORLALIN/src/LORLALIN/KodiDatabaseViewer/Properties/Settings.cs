using System.Configuration;

namespace LORLALIN.KodiDatabaseViewer.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that still holds its default value as empty text, so after any
        /// Save the default "rb_FSK" of Tools_rb_Alterseinstufung would read back as "". Setting
        /// each value to itself before saving makes Mono write the value.
        /// </summary>
        public Settings()
        {
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
