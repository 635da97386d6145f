/*
 * Imports UxTheme's GetCurrentThemeName, which fills caller-sized StringBuilders with the current
 * theme's file, color and size names.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    static class WinAPI
    {
        [DllImport("UxTheme.dll", CharSet = CharSet.Unicode)]
        public extern static int GetCurrentThemeName(StringBuilder pszThemeFileName, int dwMaxNameChars, StringBuilder pszColorBuff, int cchMaxColorChars, StringBuilder pszSizeBuff, int cchMaxSizeChars);
    }
}
