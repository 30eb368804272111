/*
 * Partial half of the generated settings class, holding an empty constructor and empty handlers
 * for changing and saving settings.
 */
namespace BriraFen.Wohnbau.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
