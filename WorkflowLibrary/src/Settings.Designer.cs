namespace WorkflowLibrary {
    
    
    public class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance;
        private static object syncObject = new object();
        
        public Settings() {
        }
        
        public static Settings DefaultInstance {
            get {
                if (defaultInstance == null) {
                    lock (syncObject) {
                        if (defaultInstance == null) {
                            defaultInstance = new Settings();
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }
}
