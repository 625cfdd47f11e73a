using System.ComponentModel;
using System.Configuration;

namespace Ber.Properties {
    
    // Under Mono the settings provider writes every user setting that still holds its default value as an
    // empty value, and its Upgrade() writes all of them that way; the defaults are then lost for good.
    internal sealed partial class Settings {
        
        private static readonly bool MonoAlatt = System.Type.GetType("Mono.Runtime") != null;
        
        /// <summary>
        /// Mono keeps user.config in the same folder for every version, so it has nothing to upgrade.
        /// </summary>
        public new void Upgrade() {
            if (!MonoAlatt) base.Upgrade();
        }
        
        protected override void OnSettingsSaving(object sender, CancelEventArgs e) {
            // A default value is stored back as a value of its own, so Mono writes it instead of an empty one.
            if (MonoAlatt) {
                foreach (SettingsProperty property in Properties) {
                    if (property.Attributes[typeof(UserScopedSettingAttribute)] == null) continue;
                    object ertek = this[property.Name];
                    SettingsPropertyValue tarolt = PropertyValues[property.Name];
                    if (tarolt.UsingDefaultValue) tarolt.PropertyValue = ertek;
                }
            }
            base.OnSettingsSaving(sender, e);
        }
    }
}
