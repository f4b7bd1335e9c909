namespace ObneTix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.7.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(";Initial Catalog=Norsarex;MultipleActiveResultSets=true;Persist Security Info=Tru" +
            "e;User ID=YOUR_USER_ID;Password=\'YOUR_PASSWORD\';")]
        public string torrovikConnectionString {
            get {
                return ((string)(this["torrovikConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\SQLEXPRESS;Initial Catalog=Norsarex;Persist Security Info=T" +
            "rue;User ID=YOUR_USER_ID;Password=\'YOUR_PASSWORD\'")]
        public string NorsarexConnectionString {
            get {
                return ((string)(this["NorsarexConnectionString"]));
            }
        }
    }
}
