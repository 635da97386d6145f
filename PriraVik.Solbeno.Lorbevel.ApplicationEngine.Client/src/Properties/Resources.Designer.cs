namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client.Properties {
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string LOGON_TITLE {
            get {
                return ResourceManager.GetString("LOGON_TITLE", resourceCulture);
            }
        }

        internal static string LOGON_USER {
            get {
                return ResourceManager.GetString("LOGON_USER", resourceCulture);
            }
        }

        internal static string LOGON_PASSWORD {
            get {
                return ResourceManager.GetString("LOGON_PASSWORD", resourceCulture);
            }
        }

        internal static string LOGON_BUTTON {
            get {
                return ResourceManager.GetString("LOGON_BUTTON", resourceCulture);
            }
        }

        internal static string LOGON_USER_REQUIRED {
            get {
                return ResourceManager.GetString("LOGON_USER_REQUIRED", resourceCulture);
            }
        }

        internal static string LOGON_CREDENTIALS_INCORRECT {
            get {
                return ResourceManager.GetString("LOGON_CREDENTIALS_INCORRECT", resourceCulture);
            }
        }

        internal static string LOGON_PASSWORD_NOT_PROVIDED {
            get {
                return ResourceManager.GetString("LOGON_PASSWORD_NOT_PROVIDED", resourceCulture);
            }
        }

        internal static string LOGON_REJECTED {
            get {
                return ResourceManager.GetString("LOGON_REJECTED", resourceCulture);
            }
        }

        internal static string LOGON_REJECTED_MIGRATION {
            get {
                return ResourceManager.GetString("LOGON_REJECTED_MIGRATION", resourceCulture);
            }
        }

        internal static string LOGON_REJECTED_SHUTDOWN {
            get {
                return ResourceManager.GetString("LOGON_REJECTED_SHUTDOWN", resourceCulture);
            }
        }

        internal static string LOGON_REJECTED_INITIALSETUP {
            get {
                return ResourceManager.GetString("LOGON_REJECTED_INITIALSETUP", resourceCulture);
            }
        }

        internal static string LOGON_REJECTED_INVALIDMETER {
            get {
                return ResourceManager.GetString("LOGON_REJECTED_INVALIDMETER", resourceCulture);
            }
        }

        internal static string LOGON_SYSTEM_FAILURE {
            get {
                return ResourceManager.GetString("LOGON_SYSTEM_FAILURE", resourceCulture);
            }
        }

        internal static string LOGON_VERSION_MISMATCH {
            get {
                return ResourceManager.GetString("LOGON_VERSION_MISMATCH", resourceCulture);
            }
        }

        internal static string LOGON_DBVERSION_MISMATCH {
            get {
                return ResourceManager.GetString("LOGON_DBVERSION_MISMATCH", resourceCulture);
            }
        }

        internal static string LOGON_FAILED {
            get {
                return ResourceManager.GetString("LOGON_FAILED", resourceCulture);
            }
        }
    }
}
