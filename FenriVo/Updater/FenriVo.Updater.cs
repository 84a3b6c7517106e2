/*
 * Holds updater settings: proxy details in a form XmlSerializer can write and read, and four-part
 * file version numbers that can be compared.
 */
using System;
using System.Xml.Serialization;
using Alphaleonis.Win32.Filesystem;
using FenriVo.Toolbox;
using FenriVo.Updater;

namespace FenriVo.Updater
{
	public class ProxyXML
	{
		public WebProxyDetailsForXML ProxyDetails;
		public ProxyXML()
		{
			ProxyDetails = new WebProxyDetailsForXML();
		}
	}


	public class CLFileVersionInfo
	{
		public string FileName;
		public int Major;
		public int Minor;
		public int Build;
		public int Revision;

		public CLFileVersionInfo()
		{
		}

		public bool NewerVersionInHere(CLFileVersionInfo VersionToCheck)
		{
			if (Major < VersionToCheck.Major
				|| (Major == VersionToCheck.Major && Minor < VersionToCheck.Minor)
				|| (Major == VersionToCheck.Major && Minor == VersionToCheck.Minor && Build < VersionToCheck.Build)
				|| (Major == VersionToCheck.Major && Minor == VersionToCheck.Minor && Build == VersionToCheck.Build && Revision < VersionToCheck.Revision))
			{
				return true;
			}
			return false;
		}
	}

	public class WebProxyDetailsForXML
	{
		// This is identical to WebProxyDetails but because we want editable Properties in the UserSettings FIle
		public bool Enabled;
		public string Type;
		public string Host;
		public string Port;

		/// <summary>
		/// Builds a WebProxyDetails whose CombinePartsIntoUri joins Type, Host and Port into its
		/// uri.
		/// </summary>
		public WebProxyDetails webProxyDetails()
		{
			WebProxyDetails x = new WebProxyDetails { Enabled = Enabled };
			x.uri = x.CombinePartsIntoUri(Type, Host, Port);
			return x;
		}

		public WebProxyDetailsForXML()
		{
			// Some defaults
			Type = "";
			Host = "";
			Port = "";
		}
	}
}
