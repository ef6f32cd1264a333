/*
 * Fetches text from one fixed remote address with WebClient and returns a fixed fallback string if
 * any exception occurs.
 */
using System;
using System.Net;
internal sealed class RemoteTextDownloader
{
	public RemoteTextDownloader()
	{
	}

	public static string DownloadRemoteText()
	{
		try
		{
			WebClient webClient = new WebClient();
			return webClient.DownloadString(StringResolver.Resolve(-1551294295));
		}
		catch (Exception)
		{
			return StringResolver.Resolve(-1551294372);
		}
	}
}
