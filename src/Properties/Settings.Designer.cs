namespace Der_Große_Preis.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightYellow")]
        public global::System.Drawing.Color Farbe_Grp1 {
            get {
                return ((global::System.Drawing.Color)(this["Farbe_Grp1"]));
            }
            set {
                this["Farbe_Grp1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AntiqueWhite")]
        public global::System.Drawing.Color Farbe_Grp2 {
            get {
                return ((global::System.Drawing.Color)(this["Farbe_Grp2"]));
            }
            set {
                this["Farbe_Grp2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PowderBlue")]
        public global::System.Drawing.Color Farbe_Grp3 {
            get {
                return ((global::System.Drawing.Color)(this["Farbe_Grp3"]));
            }
            set {
                this["Farbe_Grp3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PaleGreen")]
        public global::System.Drawing.Color Farbe_Grp4 {
            get {
                return ((global::System.Drawing.Color)(this["Farbe_Grp4"]));
            }
            set {
                this["Farbe_Grp4"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Khaki")]
        public global::System.Drawing.Color Farbe_Grp5 {
            get {
                return ((global::System.Drawing.Color)(this["Farbe_Grp5"]));
            }
            set {
                this["Farbe_Grp5"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSalmon")]
        public global::System.Drawing.Color Farbe_Grp6 {
            get {
                return ((global::System.Drawing.Color)(this["Farbe_Grp6"]));
            }
            set {
                this["Farbe_Grp6"] = value;
            }
        }
    }
}
