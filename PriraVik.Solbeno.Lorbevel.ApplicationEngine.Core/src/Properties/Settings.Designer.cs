namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial, 8.25pt")]
        public global::System.Drawing.Font FONT_FAMILY_AND_SIZE_DEFAULT {
            get {
                return ((global::System.Drawing.Font)(this["FONT_FAMILY_AND_SIZE_DEFAULT"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color GridHighLightTextColor {
            get {
                return ((global::System.Drawing.Color)(this["GridHighLightTextColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color PageBaseBackColor {
            get {
                return ((global::System.Drawing.Color)(this["PageBaseBackColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128, 128, 128")]
        public global::System.Drawing.Color PriraVikColor_Gray {
            get {
                return ((global::System.Drawing.Color)(this["PriraVikColor_Gray"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 128, 0")]
        public global::System.Drawing.Color PriraVikColor_Green {
            get {
                return ((global::System.Drawing.Color)(this["PriraVikColor_Green"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("230, 230, 230")]
        public global::System.Drawing.Color PriraVikColor_LightSilver {
            get {
                return ((global::System.Drawing.Color)(this["PriraVikColor_LightSilver"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 102, 0")]
        public global::System.Drawing.Color PriraVikColor_Orange {
            get {
                return ((global::System.Drawing.Color)(this["PriraVikColor_Orange"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("77, 20, 140")]
        public global::System.Drawing.Color PriraVikColor_Purple {
            get {
                return ((global::System.Drawing.Color)(this["PriraVikColor_Purple"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("204, 0, 0")]
        public global::System.Drawing.Color PriraVikColor_Red {
            get {
                return ((global::System.Drawing.Color)(this["PriraVikColor_Red"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/AccessPriraVik")]
        public string urlAccessPriraVik {
            get {
                return ((string)(this["urlAccessPriraVik"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/CNiClearLink")]
        public string urlCNiClearLink {
            get {
                return ((string)(this["urlCNiClearLink"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/CarriageLink")]
        public string urlCarriageLink {
            get {
                return ((string)(this["urlCarriageLink"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/ContacPriraVik")]
        public string urlContacPriraVik {
            get {
                return ((string)(this["urlContacPriraVik"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/OrderSupplies")]
        public string urlOrderSupplies {
            get {
                return ((string)(this["urlOrderSupplies"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduL1WGTM")]
        public string urlPsduL1WGTM {
            get {
                return ((string)(this["urlPsduL1WGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduL2WGTM")]
        public string urlPsduL2WGTM {
            get {
                return ((string)(this["urlPsduL2WGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduL3WGTM")]
        public string urlPsduL3WGTM {
            get {
                return ((string)(this["urlPsduL3WGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduL4WGTM")]
        public string urlPsduL4WGTM {
            get {
                return ((string)(this["urlPsduL4WGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduL5WGTM")]
        public string urlPsduL5WGTM {
            get {
                return ((string)(this["urlPsduL5WGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduL6WGTM")]
        public string urlPsduL6WGTM {
            get {
                return ((string)(this["urlPsduL6WGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/PsduLPWGTM")]
        public string urlPsduLPWGTM {
            get {
                return ((string)(this["urlPsduLPWGTM"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/ShippingDocuments")]
        public string urlShippingDocuments {
            get {
                return ((string)(this["urlShippingDocuments"]));
            }
        }
    }
}
