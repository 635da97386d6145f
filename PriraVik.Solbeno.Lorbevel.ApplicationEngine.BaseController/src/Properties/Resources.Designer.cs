namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Properties {
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string EOD_ALREADYRUNNING {
            get {
                return ResourceManager.GetString("EOD_ALREADYRUNNING", resourceCulture);
            }
        }

        public static string ETD_ERR_DEFAULT {
            get {
                return ResourceManager.GetString("ETD_ERR_DEFAULT", resourceCulture);
            }
        }

        public static string ETD_ERR_SUCCESS {
            get {
                return ResourceManager.GetString("ETD_ERR_SUCCESS", resourceCulture);
            }
        }

        public static string ErrorMsg_OpenShipindexAlreadyAllocatedForAShipment {
            get {
                return ResourceManager.GetString("ErrorMsg_OpenShipindexAlreadyAllocatedForAShipment", resourceCulture);
            }
        }

        public static string WAITING_TEXT {
            get {
                return ResourceManager.GetString("WAITING_TEXT", resourceCulture);
            }
        }
    }
}
