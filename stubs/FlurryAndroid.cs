/** <summary>Stand-in for the Flurry analytics plug-in: it writes each event on standard output and sends nothing.</summary>*/
using System;

public static class FlurryAndroid
{
	public static void logEvent(string eventId)
	{
		Console.WriteLine("logEvent " + eventId);
	}
}
