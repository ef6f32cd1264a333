using System;
using System.Net;
internal sealed class RemoteTextDownloader
{
	public RemoteTextDownloader()
	{
	}

	/// <summary>
	/// Any download failure returns a fixed fallback string instead of throwing.
	/// </summary>
	public static string DownloadRemoteText()
	{
		try
		{
			WebClient webClient = new WebClient();
			string text = StringResolver.Resolve(-1551294295);
			return webClient.DownloadString(text);
		}
		catch (Exception)
		{
			string result = StringResolver.Resolve(-1551294372);
			return result;
		}
	}
}
