using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using EngineEntities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    public delegate void Action();

    public delegate void Action<T>(T arg);

    public delegate void Action<T1, T2>(T1 arg1, T2 arg2);

    public static partial class Utils
    {
        /// <summary>
        /// Tells the user that a text holds characters the field cannot take.
        /// </summary>
        public delegate void GlobalizationErrMsg(string fieldValue);

        /// <summary>
        /// Creates the type named by an assembly-qualified name ("Type,Assembly") with the
        /// constructor that takes the arguments given, and gives it as T.
        /// </summary>
        public static T InstanceFromAssembly<T>(string typeNameAssemblyName, params object[] args)
        {
            Type type = Type.GetType(typeNameAssemblyName, true);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        #region Log folders

        private const string LogFolderName = "Logs";

        /// <summary>
        /// The folder of the client's logs: relative to the data file location, or the full path.
        /// </summary>
        public static string GetLogFolderClient(bool relative)
        {
            return relative ? LogFolderName : Path.Combine(DataFileLocation, LogFolderName);
        }

        /// <summary>
        /// The folder of the server's logs: relative to the data file location, or the full path.
        /// Client and server on one machine write to the same folder.
        /// </summary>
        public static string GetLogFolderServer(bool relative)
        {
            return relative ? LogFolderName : Path.Combine(DataFileLocation, LogFolderName);
        }

        #endregion

        #region Windows

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetForegroundWindow(IntPtr window);

        /// <summary>
        /// Waits for a top-level window of the given class (e.g. "#32770", a dialog box) to open
        /// and brings it to the front; tries every 100 ms, at most attempts times. Meant as a
        /// thread procedure started before a modal dialog is shown.
        /// </summary>
        public static void SetForegroundWindowThreadProc(string className, int attempts)
        {
            try
            {
                for (int i = 0; i < attempts; i++)
                {
                    Thread.Sleep(100);
                    IntPtr window = FindWindow(className, null);
                    if (window != IntPtr.Zero)
                    {
                        SetForegroundWindow(window);
                        return;
                    }
                }
            }
            catch (DllNotFoundException)
            {
                // No Windows user interface library here: the window manager places the dialog.
            }
            catch (EntryPointNotFoundException)
            {
            }
        }

        #endregion

        #region Files

        private static readonly char[] InvalidFileNameChars = "\\/:*?\"<>|".ToCharArray();

        private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

        /// <summary>
        /// The largest signature image that prints on a commercial invoice, in pixels.
        /// </summary>
        private const int MaxSignatureWidth = 1000;

        private const int MaxSignatureHeight = 500;

        /// <summary>
        /// True when the text is a well-formed file path: a file name without the characters that
        /// Windows refuses, below a drive ("C:\..."), a network share ("\\server\share\...") or a
        /// relative or rooted folder.
        /// </summary>
        public static bool IsValidFileNamePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                return false;
            foreach (char c in path)
            {
                if (c < ' ' || c == '*' || c == '?' || c == '"' || c == '<' || c == '>' || c == '|')
                    return false;
            }

            string rest = path;
            if (path.StartsWith(@"\\"))
            {
                string[] parts = path.Substring(2).Split('\\');
                // server, share and at least the file name
                if (parts.Length < 3 || parts[0].Length == 0 || parts[1].Length == 0)
                    return false;
                rest = path.Substring(2);
            }
            else if (path.Length >= 2 && path[1] == ':')
            {
                if (!char.IsLetter(path[0]))
                    return false;
                rest = path.Substring(2);
            }
            if (rest.IndexOf(':') >= 0)
                return false;

            int separator = Math.Max(rest.LastIndexOf('\\'), rest.LastIndexOf('/'));
            string fileName = rest.Substring(separator + 1);
            return fileName.Trim().Length > 0 && fileName.IndexOfAny(InvalidFileNameChars) < 0
                && !fileName.EndsWith(".") && !fileName.EndsWith(" ");
        }

        /// <summary>
        /// True when the path names an existing file.
        /// </summary>
        public static bool IsValidFilePath(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        /// <summary>
        /// True when the file is one of the image types that a signature or logo may have.
        /// </summary>
        public static bool IsValidExtentionForDigitalSignature(string path)
        {
            string extension = Path.GetExtension(path ?? string.Empty);
            return Array.Exists(ImageExtensions, e => e.Equals(extension, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// True when the signature image is no larger than the invoice prints (see
        /// MaxSignatureWidth/MaxSignatureHeight); false also when the file is not a readable image.
        /// </summary>
        public static bool IsValidSizeForDigitalSignature(string path)
        {
            try
            {
                using (FileStream stream = File.OpenRead(path))
                using (Image image = Image.FromStream(stream, false, false))
                {
                    return image.Width <= MaxSignatureWidth && image.Height <= MaxSignatureHeight;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
            catch (OutOfMemoryException)
            {
                return false;
            }
        }

        #endregion

        #region Addresses and commodities

        /// <summary>
        /// True when the shipping engine accepts the postal code of the address for its city,
        /// state and country (warning 6024 included), and agrees with the address's state.
        /// Countries without postal data always pass.
        /// </summary>
        public static bool ValidatePostalCode(IApplicationShipEngineC applicationShipEngine, IAddress address)
        {
            if (address == null || address.IsCNTY_CODENull() || string.IsNullOrEmpty(address.CNTY_CODE))
                return false;
            if (!applicationShipEngine.IsCountryUrsaPostal(address.CNTY_CODE))
                return true;

            EngineEntities.Address validationAddress = new EngineEntities.Address();
            validationAddress.City = address.IsCITYNull() ? null : address.CITY;
            validationAddress.CountryCode = address.CNTY_CODE;
            validationAddress.PostalCode = address.IsPOST_CODENull() ? null : address.POST_CODE;
            validationAddress.StateProvince = address.IsST_CODENull() ? null : address.ST_CODE;

            EngineEntities.PostalInformationResponse response = applicationShipEngine.ValidatePostalInformation(new EngineEntities.PostalInformationRequest(validationAddress));
            if (!response.IsOperationOk && !response.ErrorCode.Equals(6024))
                return false;

            string validatedState = response.ValidatedAddress == null ? null : response.ValidatedAddress.StateProvince;
            return string.IsNullOrEmpty(validatedState) || string.IsNullOrEmpty(validationAddress.StateProvince)
                || validatedState.Equals(validationAddress.StateProvince, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A unit quantity as the user sees it: up to three decimals, without trailing zeros.
        /// </summary>
        public static string FormatUnitQuantityValue(decimal value)
        {
            return value.ToString("0.###", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The digits of a harmonized code, without the dots and spaces it is often written with.
        /// </summary>
        private static string HarmonizedCodeDigits(string harmCode)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in harmCode ?? string.Empty)
            {
                if (c != '.' && c != ' ')
                    digits.Append(c);
            }
            return digits.ToString();
        }

        /// <summary>
        /// Checks a harmonized (tariff) code: digits only (dots and spaces allowed between them),
        /// at most 14 digits, and at least 6 when the code search is enabled because the search
        /// needs a full heading. An empty code passes. errMsg tells what is wrong, or is empty.
        /// </summary>
        public static bool IsValidHarmonizedCode(string harmCode, bool hsSearchEnabled, out string errMsg)
        {
            errMsg = string.Empty;
            string digits = HarmonizedCodeDigits(harmCode);
            if (digits.Length == 0)
                return true;

            foreach (char c in digits)
            {
                if (c < '0' || c > '9')
                {
                    errMsg = Properties.Resources.ERR_HARMONIZED_CODE_DIGITS;
                    return false;
                }
            }
            if (digits.Length > 14 || (hsSearchEnabled && digits.Length < 6))
            {
                errMsg = string.Format(Properties.Resources.ERR_HARMONIZED_CODE_LENGTH, hsSearchEnabled ? 6 : 1, 14);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The harmonized code cut to its first truncateLength digits (dots and spaces dropped);
        /// shorter codes come back whole.
        /// </summary>
        public static string TruncateHarmonizedCode(string harmCode, int truncateLength)
        {
            if (string.IsNullOrEmpty(harmCode))
                return harmCode;
            string digits = HarmonizedCodeDigits(harmCode);
            return digits.Length > truncateLength ? digits.Substring(0, truncateLength) : digits;
        }

        /// <summary>
        /// True when a destination country must still be chosen: a harmonized code is entered
        /// (its tariff depends on the destination) and no country is selected.
        /// </summary>
        public static bool IsDestnationCntyMandatory(int destCountrySelectedIndex, string harmcode)
        {
            return !string.IsNullOrWhiteSpace(harmcode) && destCountrySelectedIndex < 0;
        }

        #endregion
    }
}

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.UsefullHelperClasses
{
    /// <summary>
    /// The description of an enumeration value: its DescriptionAttribute, else its name.
    /// </summary>
    public static class EnumDescription
    {
        public static string GetDescription(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            System.ComponentModel.DescriptionAttribute attribute = field == null ? null
                : (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
