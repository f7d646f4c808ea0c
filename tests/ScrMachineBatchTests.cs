/*
 * Checks the machine batch screen as the runtime drives it: each test builds a screen, hands it a
 * document, calls its handlers and then reads the shared tags and the document's objects. The tag
 * table is static and never cleared, so a value written in one test is still there in the next.
 */
using System;
using System.Linq;
using SmartView.CustomLogic;
using SmartView.Graphics;
using SmartView.Graphics.Objects.ScriptObjects;
using SmartView.Kernel.AppClient;
using SmartView.Kernel.Tag;
using Xunit;

// The screen as the SmartView runtime joins it: a document handed to Document, then its handlers.
// One class, so that the tests that share the runtime's tags run one after the other.
public class ScrMachineBatchTests
{
	/// <summary>
	/// Creates the tag on first use and returns the very object the screen reads, so writes here
	/// reach the screen.
	/// </summary>
	private static ITagProperty Tag(string name)
	{
		return ViewerTagManager.GetTagProperty(name, true);
	}

	/// <summary>
	/// Sets only Document; each test then calls whichever handlers it needs.
	/// </summary>
	private static ScrMachineBatch Open(GDocumentWrapper doc)
	{
		var screen = new ScrMachineBatch();
		((IDocumentLogic)screen).Document = doc;
		return screen;
	}

	[Fact]
	public void Open_binds_the_screen_objects_selects_the_first_entry_and_takes_the_planned_completion()
	{
		var doc = new GDocumentWrapper();
		var screen = Open(doc);
		var planned = new DateTime(2026, 12, 10, 18, 30, 0);
		Tag("VT_MACHINE[0].Plan_Completed;0").ValueScript = (ScriptVar)planned;

		screen.OnOpen(null);

		// Label1 to Label20 without 13, 17, 18 and 19 gives 16 labels, plus 7 other controls, 23
		// names in all, compared sorted since dictionary order is not fixed.
		var names = Enumerable.Range(1, 20).Select(i => "Label" + i).Where(n => n != "Label13" && n != "Label17" && n != "Label18" && n != "Label19")
			.Concat(new[] { "TextBox1", "TextBox2", "ComboBox1", "Symbol1", "Bitmap3", "Bitmap4", "Button2" });
		Assert.Equal(names.OrderBy(n => n), doc.Objects.Keys.OrderBy(n => n));
		// The document starts every object at -1, so 0 means opening selected the first entry.
		Assert.Equal(0, doc.Objects["ComboBox1"].SelectedIndex);
		Assert.Equal(planned, (DateTime)Tag("VT_MACHINE[0].estim_Completed;0").ValueScript);
	}

	[Fact]
	public void Startup_starts_the_Startup_service_client()
	{
		new ScrMachineBatch().Startup(null);

		Assert.Contains("Startup", RunServiceClientHelper.Started);
	}

	[Fact]
	public void OnWhile_counts_the_whole_minutes_since_the_batch_started()
	{
		// The extra twenty seconds must be dropped, leaving 90 whole minutes.
		Tag("VT_MACHINE[0].Run_Started;0").ValueScript = (ScriptVar)DateTime.Now.AddMinutes(-90).AddSeconds(-20);

		new ScrMachineBatch().OnWhile(null);

		Assert.Equal(90, (int)Tag("VT_INT4[1];0").ValueScript);
	}

	[Fact]
	public void User_functions_add_minutes_to_a_time_and_count_whole_minutes_between_two()
	{
		var evening = new DateTime(2026, 12, 10, 23, 50, 0);
		// 23:50 plus 25 minutes crosses midnight to 00:15 the next day.
		Assert.Equal(new DateTime(2026, 12, 11, 0, 15, 0), User_Functions_Library1.Sum(25, evening));
		// 179 seconds is 2.98 minutes; the int cast in Sub cuts toward zero, giving 2 one way and
		// -2 the other.
		Assert.Equal(2, User_Functions_Library1.Sub(evening, evening.AddSeconds(179)));
		Assert.Equal(-2, User_Functions_Library1.Sub(evening.AddSeconds(179), evening));
	}

	[Fact]
	public void Button2_starts_a_batch_on_a_fresh_screen_and_stops_it_when_pressed_again()
	{
		var screen = Open(new GDocumentWrapper());
		Tag("VT_MACHINE[0].Plan_Quantity;0").ValueScript = (ScriptVar)600;
		Tag("VT_MACHINE[0].Ideal_Rate;0").ValueScript = (ScriptVar)60;

		// The first press starts a batch: status 2, a start time within five seconds of now, and
		// 600 pieces at 60 a minute give a 10-minute plan ending 10 minutes after the start.
		screen.Button2_MouseUp(null);

		var started = (DateTime)Tag("VT_MACHINE[0].Run_Started;0").ValueScript;
		var completed = started.AddMinutes(10);
		Assert.Equal(2, (int)Tag("VT_MACHINE[0].RunDT_Status;0").ValueScript);
		Assert.InRange(DateTime.Now - started, TimeSpan.Zero, TimeSpan.FromSeconds(5));
		Assert.Equal(10, (int)Tag("VT_MACHINE[0].Plan_Duration;0").ValueScript);
		Assert.Equal(completed, (DateTime)Tag("VT_MACHINE[0].Plan_Completed;0").ValueScript);
		Assert.Equal(completed, (DateTime)Tag("VT_MACHINE[0].estim_Completed;0").ValueScript);
		// The display expression's tag list holds the same objects as the named tags, at positions
		// 1 and 8.
		var tags = screen.GetTags1efb351e_2c95_4d32_bd42_22414bcee4e6();
		Assert.Same(Tag("VT_MACHINE[0].Run_Started;0"), tags[1]);
		Assert.Same(Tag("VT_MACHINE[0].estim_Completed;0"), tags[8]);

		// The second press stops the batch: status goes back to 0 and the planned completion is
		// kept.
		screen.Button2_MouseUp(null);

		Assert.Equal(0, (int)Tag("VT_MACHINE[0].RunDT_Status;0").ValueScript);
		Assert.Equal(completed, (DateTime)Tag("VT_MACHINE[0].Plan_Completed;0").ValueScript);
	}

	[Fact]
	public void Each_display_expression_shows_the_value_of_its_tag()
	{
		var screen = Open(new GDocumentWrapper());
		var funcs = typeof(ScrMachineBatch).GetMethods().Where(m => m.Name.StartsWith("Func____")).ToList();
		Assert.Equal(13, funcs.Count);
		for (int i = 0; i < funcs.Count; i++)
		{
			var id = funcs[i].Name.Substring("Func____".Length);
			var tags = (ITagProperty[])typeof(ScrMachineBatch).GetMethod("GetTags" + id).Invoke(screen, null);
			var before = tags[0].ValueScript;
			// A value unique to each expression proves it reads its own first tag; the old value
			// is restored because tags outlive the test.
			tags[0].ValueScript = (ScriptVar)(1000 + i);

			Assert.Equal((ScriptVar)(1000 + i), funcs[i].Invoke(screen, new object[] { tags }));
			tags[0].ValueScript = before;
		}
	}

	[Fact]
	public void The_screen_has_no_screen_tags_and_holds_each_change_handler_once()
	{
		var screen = (IDocumentLogic)Open(new GDocumentWrapper());
		// No screen tags exist, so a screen tag expression reads as null.
		Assert.Null(screen.getScreenTagValue("#Machine.Plan_Quantity"));

		int changing = 0, changed = 0;
		ScreenTagChangingHandler onChanging = name => changing++;
		ScreenTagChangedHandler onChanged = name => changed++;
		screen.RegisterOnScreenTagChanging(onChanging);
		screen.RegisterOnScreenTagChanging(onChanging);
		screen.RegisterOnScreenTagChanged(onChanged);
		screen.RegisterOnScreenTagChanged(onChanged);
		Raise(screen);
		// Registering the same handler twice still calls it once per change.
		Assert.Equal(new[] { 1, 1 }, new[] { changing, changed });

		screen.UnregisterOnScreenTagChanging(onChanging);
		screen.UnregisterOnScreenTagChanged(onChanged);
		Raise(screen);
		// One unregister removes the handler entirely, so the counts stay at 1.
		Assert.Equal(new[] { 1, 1 }, new[] { changing, changed });
	}

	// What the runtime does when a screen tag changes.
	private static void Raise(IDocumentLogic screen)
	{
		foreach (var method in new[] { "OnScreenTagChanging", "OnScreenTagChanged" })
			typeof(ScrMachineBatch).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(screen, new object[] { "x" });
	}

	[Fact]
	public void Dispose_disposes_every_bound_object()
	{
		var doc = new GDocumentWrapper();
		var screen = Open(doc);

		screen.Dispose();
		// A screen that never got a document must also dispose without throwing.
		new ScrMachineBatch().Dispose();

		// These 23 objects came from setting Document alone, since Open never calls OnOpen.
		Assert.Equal(23, doc.Objects.Count);
		Assert.All(doc.Objects.Values, o => Assert.True(o.IsDisposed));
	}
}
