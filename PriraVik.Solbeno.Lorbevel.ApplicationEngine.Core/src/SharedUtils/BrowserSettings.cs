/*
 * Reads the proxy setup through the UNIFINDPROXYLib COM client and turns it into a BrowserSetting,
 * a proxy host and a port, which are then handed to the controller's communication settings. The
 * first call to GetBrowserSettings queries COM and caches the result in fields. Every later call
 * on the same instance returns the cached values, even when the first call failed.
 * SetProxyInfoFromBrowser maps that result to a ProxyMode and stores it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils;

internal class BrowserSettings : IBrowserSettings
{
	private IController controller;

	private UNIFINDPROXYLib.AutoProxyClientClass autoProxy;

	/// <summary>
	/// Set in the finally block, so a failed query is cached as Invalid as well.
	/// </summary>
	private bool detected;

	private string detectedProxy;

	private int detectedPort;

	private BrowserSetting detectedBrowserSetting;

	public BrowserSettings(IController controller)
	{
		this.controller = controller;
	}

	public unsafe string GetBrowserSettings(out BrowserSetting browserSetting, out int port)
	{
		try
		{
			if (detected)
			{
				port = detectedPort;
				browserSetting = detectedBrowserSetting;
				return detectedProxy;
			}
			short flags = -1;
			IntPtr pAutoConfigUrl = Marshal.StringToBSTR(string.Empty);
			autoProxy = new UNIFINDPROXYLib.AutoProxyClientClass();
			string type = default(string);
			// The address of the pointer variable is passed so the COM call can write back through
			// it; flags starts at -1 and is overwritten by the call.
			autoProxy.QueryOption1(string.Empty, ref flags, new IntPtr(&pAutoConfigUrl), ref type);
			// A result of -2 makes the code query again through the second option method.
			if (flags.Equals((short)(-2)))
			{
				autoProxy.QueryOption2(ref flags, new IntPtr(&pAutoConfigUrl), ref type);
			}
			switch (flags)
			{
			case 0:
				detectedBrowserSetting = (browserSetting = BrowserSetting.NoProxy);
				detectedProxy = null;
				detectedPort = (port = 0);
				break;
			case 1:
			{
				int num = -1;
				string[] proxies = type.Split(";".ToCharArray());
				int proxiesCount;
				// With several entries, such as "http=a:80;https=b:8443", only the first https=
				// entry is kept, here "b:8443"; if there is none, the result is NoProxy and null
				// is returned.
				if ((proxiesCount = proxies.Length) > 1)
				{
					for (int j = 0; num < 0 && j < proxiesCount; j++)
					{
						if (proxies[j].StartsWith("https="))
						{
							type = proxies[j].Substring(6);
							num = j;
						}
					}
					if (num < 0)
					{
						detectedBrowserSetting = (browserSetting = BrowserSetting.NoProxy);
						detectedProxy = null;
						detectedPort = (port = 0);
						return null;
					}
				}
				detectedProxy = type;
				// The last colon splits host from port, so "b:8443" gives host "b" and port 8443;
				// with no colon, or nothing after it, the whole string is the proxy and the port
				// is 0.
				num = type.LastIndexOf(":");
				if (num > 0 && type.Substring(num).Length > 1)
				{
					if (int.TryParse(type.Substring(num + 1), out port))
					{
						detectedPort = port;
						detectedProxy = type.Substring(0, num);
					}
				}
				else
				{
					detectedPort = (port = 0);
				}
				detectedBrowserSetting = (browserSetting = BrowserSetting.SingleProxy);
				break;
			}
			case 2:
				detectedBrowserSetting = (browserSetting = BrowserSetting.AutoConfigure);
				// For automatic configuration the returned string is passed on as it is, with no
				// port.
				detectedProxy = type;
				detectedPort = (port = 0);
				break;
			default:
				detectedBrowserSetting = (browserSetting = BrowserSetting.Invalid);
				detectedProxy = null;
				detectedPort = (port = 0);
				break;
			}
			return detectedProxy;
		}
		catch (COMException ex)
		{
			browserSetting = (detectedBrowserSetting = BrowserSetting.Invalid);
			port = (detectedPort = 0);
			Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), Logger.LogLevel.MessageError, ex.Message);
			detectedProxy = null;
			return null;
		}
		finally
		{
			// The COM object is released on every path, including after a COMException.
			if (autoProxy != null && Marshal.IsComObject(autoProxy))
				Marshal.FinalReleaseComObject(autoProxy);
			detected = true;
		}
	}

	public void SetProxyInfoFromBrowser()
	{
		try
		{
			ProxyMode proxyMode = ProxyMode.NoProxy;
			bool verifyProxy = true;
			int port;
			BrowserSetting browserSetting;
			string proxyServerName = GetBrowserSettings(out browserSetting, out port);
			switch (browserSetting)
			{
			case BrowserSetting.NoProxy:
				proxyMode = ProxyMode.NoProxy;
				break;
			case BrowserSetting.SingleProxy:
				proxyMode = ProxyMode.SingleProxy;
				break;
			case BrowserSetting.AutoConfigure:
				proxyMode = ProxyMode.AutoConfigure;
				break;
			// An Invalid reading is stored as NoProxy with proxy verification turned off.
			case BrowserSetting.Invalid:
			default:
				proxyMode = ProxyMode.NoProxy;
				verifyProxy = false;
				break;
			}
			controller.ComSettingsAdapter.SetProxyInfo(proxyMode, proxyServerName, port, verifyProxy);
		}
		catch (PriraVikException ex)
		{
			controller.HandleException(ex);
		}
	}
}
