using System;

namespace SmartView.CustomLogic
{
	// The project's own user functions, called by its screens.
	public static class User_Functions_Library1
	{
		// The time minutes after start.
		public static DateTime Sum(int minutes, DateTime start)
		{
			return start.AddMinutes(minutes);
		}

		// The whole minutes from from to to.
		public static int Sub(DateTime from, DateTime to)
		{
			// The cast truncates toward zero: 179 seconds gives 2, and -179 seconds gives -2.
			return (int)(to - from).TotalMinutes;
		}
	}
}
