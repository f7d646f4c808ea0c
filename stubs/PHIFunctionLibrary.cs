// Stand-in for the SmartView runtime's function library (PHIFunctionLibrary): only what the screen script calls.
using System;
using System.Threading;

namespace PHIFunctionLibrary.Libs
{
	public static class SVApplications
	{
		public static void Sleep(int ms)
		{
			Thread.Sleep(ms);
		}

		// A line on the runtime's output: standard output here.
		public static void Output(string text)
		{
			Console.WriteLine(text);
		}
	}
}
