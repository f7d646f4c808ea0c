/*
 * Drives the machine batch screen from the command line: it stores the planned quantity and ideal
 * rate in their tags, then starts and opens the screen on a fresh document. It presses Button2 to
 * start a batch, runs one OnWhile pass, prints each display expression, then presses Button2 again
 * to stop the batch.
 */
using System;
using System.Linq;
using SmartView.CustomLogic;
using SmartView.Graphics;
using SmartView.Graphics.Objects.ScriptObjects;
using SmartView.Kernel.Tag;

// Plays the SmartView runtime's part: opens the machine batch screen, starts and stops a batch, and
// prints what the screen shows.
public static class Program
{
	public static int Main(string[] args)
	{
		int quantity, rate;
		// Anything but two whole numbers exits with code 2.
		if (args.Length != 2 || !int.TryParse(args[0], out quantity) || !int.TryParse(args[1], out rate))
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- PLAN_QUANTITY IDEAL_RATE (pieces a minute)");
			return 2;
		}
		ViewerTagManager.GetTagProperty("VT_MACHINE[0].Plan_Quantity;0", true).ValueScript = (ScriptVar)quantity;
		ViewerTagManager.GetTagProperty("VT_MACHINE[0].Ideal_Rate;0", true).ValueScript = (ScriptVar)rate;

		var screen = new ScrMachineBatch();
		screen.Startup(null);
		((IDocumentLogic)screen).Document = new GDocumentWrapper();
		screen.OnOpen(null);

		screen.Button2_MouseUp(null);
		screen.OnWhile(null);
		// Each Func____ method has a GetTags method with the same suffix, and the first tag from
		// that method names the printed line.
		foreach (var func in typeof(ScrMachineBatch).GetMethods().Where(m => m.Name.StartsWith("Func____")))
		{
			var tags = (ITagProperty[])typeof(ScrMachineBatch).GetMethod("GetTags" + func.Name.Substring("Func____".Length)).Invoke(screen, null);
			Console.WriteLine(tags[0].Name + " = " + func.Invoke(screen, new object[] { tags }));
		}

		screen.Button2_MouseUp(null);
		Console.WriteLine("VT_MACHINE[0].RunDT_Status;0 = " + ViewerTagManager.GetTagProperty("VT_MACHINE[0].RunDT_Status;0", true).ValueScript);
		screen.Dispose();
		return 0;
	}
}
