namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties {
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceImages {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceImages() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.ResourceImages", typeof(ResourceImages).Assembly);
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

        internal static string RETURNS_TERMS_AND_CONDITIONS {
            get {
                return ResourceManager.GetString("RETURNS_TERMS_AND_CONDITIONS", resourceCulture);
            }
        }

        internal static string TERMS_AND_CONDITIONS {
            get {
                return ResourceManager.GetString("TERMS_AND_CONDITIONS", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap AddressVerifiedCheck {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("AddressVerifiedCheck", resourceCulture));
                return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
            }
        }

        internal static global::System.Drawing.Bitmap ClosedEnvelop {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("ClosedEnvelop", resourceCulture));
                return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
            }
        }

        internal static global::System.Drawing.Bitmap DownloadCheck {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("DownloadCheck", resourceCulture));
                return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
            }
        }

        internal static global::System.Drawing.Bitmap EmptyPageStack {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("EmptyPageStack", resourceCulture));
                return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
            }
        }

        internal static global::System.Drawing.Bitmap OpenedEnvelop {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("OpenedEnvelop", resourceCulture));
                return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
            }
        }

        internal static global::System.Drawing.Bitmap SplashImage {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("SplashImage", resourceCulture));
                return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
            }
        }

        internal static global::System.Drawing.Icon AppIcon {
            get {
                byte[] data = global::System.Convert.FromBase64String(ResourceManager.GetString("AppIcon", resourceCulture));
                return new global::System.Drawing.Icon(new global::System.IO.MemoryStream(data));
            }
        }
    }
}
