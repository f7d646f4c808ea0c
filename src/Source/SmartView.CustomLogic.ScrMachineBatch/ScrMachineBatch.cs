/*
 * Drives a machine batch screen by binding the screen's named graphic objects and then reading and
 * writing runtime tags for machine index 0 through Kernel.Tag.ViewerTagManager. The Document
 * setter must run first, because it alone fills the graphic fields and the static window reference
 * that OnOpen, Dispose and the window helpers use. Button2_MouseUp toggles RunDT_Status between 0
 * and 2. When it moves away from 0, it stamps Run_Started and derives Plan_Duration,
 * Plan_Completed and estim_Completed from them. OnWhile keeps VT_INT4[1] updated from Run_Started
 * and DATETIME. The GetTags, GetScreenTags and Func____ members sharing one GUID suffix list the
 * tags behind one expression, or evaluate a single-tag binding.
 */
#pragma warning disable

using System;
using System.Linq;
using System.Windows.Media;
using Colors = System.Drawing.Color;

/*
 * Do not remove the headers from this file! A script must contain exactly one class implementing the IDocumentLogic interface!
 *
 * Usable Custom Code API:
 * - Everything within the System namespace
 * - Everything within SmartView.Graphics.Runtime.Api
 * - Everything within SmartView.Graphics.Runtime.Sqlite
 * - Everything within SmartView.Graphics.Runtime.Structures
 */

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Holds per-instance references to the graphic objects, but the window lives in a static
    /// field, so every instance of this class shares one window.
    /// </summary>
    public class ScrMachineBatch : Graphics.IDocumentLogic, IDisposable
    {
   /// <summary>
   /// Static and shared: assigning Document on any instance replaces it for all instances, and
   /// Dispose on any instance sets it to null for all of them.
   /// </summary>
   private static Graphics.Objects.ScriptObjects.IGWindow m_oWindow;

   /// <summary>
   /// Write-only property. It captures the window, then looks up each graphic object by its exact
   /// name and casts it to the expected interface. A name whose object has a different type throws
   /// InvalidCastException here, and a null lookup result is stored as null, because casting a null
   /// reference yields null.
   /// </summary>
   public Graphics.Objects.ScriptObjects.IGDocumentWrapper Document { set { m_oWindow = value.getWindow(); m_Label20 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label20"); m_Label1 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label1"); m_Label11 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label11"); m_Label2 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label2"); m_Label3 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label3"); m_Label4 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label4"); m_Label5 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label5"); m_Label6 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label6"); m_Label7 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label7"); m_TextBox1 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox1"); m_TextBox2 = (Graphics.Objects.ScriptObjects.ITextBox)value.getScriptGraphicObjectByName("TextBox2"); m_Label9 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label9"); m_Label10 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label10"); m_Label12 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label12"); m_ComboBox1 = (Graphics.Objects.ScriptObjects.IComboBox)value.getScriptGraphicObjectByName("ComboBox1"); m_Label14 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label14"); m_Label15 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label15"); m_Label16 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label16"); m_Symbol1 = (Graphics.Objects.ScriptObjects.ISymbol)value.getScriptGraphicObjectByName("Symbol1"); m_Bitmap4 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Bitmap4"); m_Bitmap3 = (Graphics.Objects.ScriptObjects.IBitmap)value.getScriptGraphicObjectByName("Bitmap3"); m_Button2 = (Graphics.Objects.ScriptObjects.IButton)value.getScriptGraphicObjectByName("Button2"); m_Label8 = (Graphics.Objects.ScriptObjects.ILabel)value.getScriptGraphicObjectByName("Label8"); }}

		#region P.Library fields, properties and methods

		private static bool IsRunningWeb;

		/// <summary>
		/// Window and the size, position, title, Maximize, Minimize, Restore, Close and Print
		/// helpers below all forward straight to m_oWindow. Each throws NullReferenceException
		/// before Document is set and after any instance is disposed.
		/// </summary>
		private static Graphics.Objects.ScriptObjects.IGWindow Window
		{
			get { return m_oWindow; }
		}

		private static double Width
		{
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
		}

		private static double Height
		{
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
		}

		private static double Left
		{
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
		}

        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }
        
		private static string Title
		{
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
		}

        private static void Maximize()
		{
            m_oWindow.Maximize();
		}

        private static void Minimize()
        {
            m_oWindow.Minimize();
        }

        private static void Restore()
        {
            m_oWindow.Restore();
        }

        private static void Close()
        {
            m_oWindow.Close();
        }

        private static void Print(string title)
        {
            m_oWindow.Print(title);
        }

		#endregion
		
		#region Graphic object fields and properties declaration

        /// <summary>
        /// Each m_ field is assigned only in the Document setter. The read-only property next to it
        /// is what the handlers and Dispose read, and Dispose checks it for null before releasing
        /// it.
        /// </summary>
        private Graphics.Objects.ScriptObjects.ILabel m_Label20;
		private Graphics.Objects.ScriptObjects.ILabel Label20
		{
			get { return m_Label20; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label1;
		private Graphics.Objects.ScriptObjects.ILabel Label1
		{
			get { return m_Label1; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label11;
		private Graphics.Objects.ScriptObjects.ILabel Label11
		{
			get { return m_Label11; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label2;
		private Graphics.Objects.ScriptObjects.ILabel Label2
		{
			get { return m_Label2; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label3;
		private Graphics.Objects.ScriptObjects.ILabel Label3
		{
			get { return m_Label3; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label4;
		private Graphics.Objects.ScriptObjects.ILabel Label4
		{
			get { return m_Label4; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label5;
		private Graphics.Objects.ScriptObjects.ILabel Label5
		{
			get { return m_Label5; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label6;
		private Graphics.Objects.ScriptObjects.ILabel Label6
		{
			get { return m_Label6; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label7;
		private Graphics.Objects.ScriptObjects.ILabel Label7
		{
			get { return m_Label7; }
		}
        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox1;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox1
		{
			get { return m_TextBox1; }
		}
        private Graphics.Objects.ScriptObjects.ITextBox m_TextBox2;
		private Graphics.Objects.ScriptObjects.ITextBox TextBox2
		{
			get { return m_TextBox2; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label9;
		private Graphics.Objects.ScriptObjects.ILabel Label9
		{
			get { return m_Label9; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label10;
		private Graphics.Objects.ScriptObjects.ILabel Label10
		{
			get { return m_Label10; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label12;
		private Graphics.Objects.ScriptObjects.ILabel Label12
		{
			get { return m_Label12; }
		}
        private Graphics.Objects.ScriptObjects.IComboBox m_ComboBox1;
		private Graphics.Objects.ScriptObjects.IComboBox ComboBox1
		{
			get { return m_ComboBox1; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label14;
		private Graphics.Objects.ScriptObjects.ILabel Label14
		{
			get { return m_Label14; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label15;
		private Graphics.Objects.ScriptObjects.ILabel Label15
		{
			get { return m_Label15; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label16;
		private Graphics.Objects.ScriptObjects.ILabel Label16
		{
			get { return m_Label16; }
		}
        private Graphics.Objects.ScriptObjects.ISymbol m_Symbol1;
		private Graphics.Objects.ScriptObjects.ISymbol Symbol1
		{
			get { return m_Symbol1; }
		}
        private Graphics.Objects.ScriptObjects.IBitmap m_Bitmap4;
		private Graphics.Objects.ScriptObjects.IBitmap Bitmap4
		{
			get { return m_Bitmap4; }
		}
        private Graphics.Objects.ScriptObjects.IBitmap m_Bitmap3;
		private Graphics.Objects.ScriptObjects.IBitmap Bitmap3
		{
			get { return m_Bitmap3; }
		}
        private Graphics.Objects.ScriptObjects.IButton m_Button2;
		private Graphics.Objects.ScriptObjects.IButton Button2
		{
			get { return m_Button2; }
		}
        private Graphics.Objects.ScriptObjects.ILabel m_Label8;
		private Graphics.Objects.ScriptObjects.ILabel Label8
		{
			get { return m_Label8; }
		}

		#endregion

		#region Tag and screen tag methods

		public void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag)
		{

		}

		public Kernel.Tag.ScriptTagWrapper getScreenTag(string varName)
		{
			return null;
		}

		/// <summary>
		/// Resolves an expression such as "#Pump.Value". The part before the first dot loses every
		/// '#' and is looked up with getScreenTag. Only the last '/' segment of the result's _Name
		/// is kept, and the remaining dotted parts are appended back in order. For example, a _Name
		/// of "Area/Pump1" gives "Pump1.Value", which goes to NormalizeRuntimeCall.
		/// </summary>
		public object getScreenTagValue(string screenTagExpr)
		{
			try
			{
				string[] screenTagParts = new string[] { screenTagExpr };
				// Without a dot, the single-element array set above stays in place, so the loop
				// below is skipped and only the tag name is used.
				if (screenTagExpr.Contains('.'))
				{
					screenTagParts = screenTagExpr.Split('.');
				}
				// Replace strips every '#', not only a leading one, so "#A#B" is looked up as
				// "AB".
				string tagExpr = getScreenTag(screenTagParts[0].Replace("#", ""))._Name.Split('/').Last();
				if (screenTagParts.Length > 1)
				{
					// Starting at index 1 re-joins the tail parts with dots, so "#X.a.b" becomes
					// "<name>.a.b" in the same order.
					for (int i = 1; i < screenTagParts.Length; i++)
					{
						tagExpr += "." + screenTagParts[i];
					}
				}
				// Any exception from the lookup, the _Name access or the normalization falls into
				// the empty catch below, and the method then returns null.
				return Kernel.Tag.ScreenTagItem.NormalizeRuntimeCall(tagExpr);
			}
			catch { }
			return null;
		}
        #endregion

		#region object events
/// <summary>
/// Changing event that the Register and Unregister methods below keep free of duplicate entries.
/// </summary>
public event Graphics.ScreenTagChangingHandler ScreenTagChanging;
/// <summary>
/// Adds directly when no handler is attached. Otherwise it first removes every entry with the same
/// method and target, so re-registering one handler leaves exactly one copy subscribed.
/// </summary>
public void RegisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
{
  if(ScreenTagChanging == null)
		ScreenTagChanging += handler;
	else
	{
		UnregisterOnScreenTagChanging(handler);
		ScreenTagChanging += handler;
	}
}

public void UnregisterOnScreenTagChanging(Graphics.ScreenTagChangingHandler handler)
{
	if(ScreenTagChanging != null)
	{
		// GetInvocationList returns an array copy, so removing entries from the event inside this
		// loop does not disturb the iteration.
		foreach(Delegate existingHandler in ScreenTagChanging.GetInvocationList())
		{
			// Matches on MethodInfo and on the target object by reference, so a new delegate
			// instance wrapping the same method on the same object still counts as the existing
			// entry.
			if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
			{
				ScreenTagChanging -= (Graphics.ScreenTagChangingHandler)existingHandler;
			}
		}
	}
}

/// <summary>
/// Raises ScreenTagChanging only when at least one handler is attached. Invoking a null event would
/// throw.
/// </summary>
private void OnScreenTagChanging(string screenTag)
{
	if(ScreenTagChanging != null)
		ScreenTagChanging(screenTag);
}
public event Graphics.ScreenTagChangedHandler ScreenTagChanged;
/// <summary>
/// Same single-registration rule as RegisterOnScreenTagChanging, applied to the ScreenTagChanged
/// event.
/// </summary>
public void RegisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
{
  if(ScreenTagChanged == null)
		ScreenTagChanged += handler;
	else
	{
		UnregisterOnScreenTagChanged(handler);
		ScreenTagChanged += handler;
	}
}

public void UnregisterOnScreenTagChanged(Graphics.ScreenTagChangedHandler handler)
{
	if(ScreenTagChanged != null)
	{
		// The snapshot from GetInvocationList lets every matching copy be removed without
		// modifying the list being walked.
		foreach(Delegate existingHandler in ScreenTagChanged.GetInvocationList())
		{
			if (existingHandler.Method == handler.Method && existingHandler.Target == handler.Target)
			{
				ScreenTagChanged -= (Graphics.ScreenTagChangedHandler)existingHandler;
			}
		}
	}
}

/// <summary>
/// Raises ScreenTagChanged only when a handler is attached.
/// </summary>
private void OnScreenTagChanged(string screenTag)
{
	if(ScreenTagChanged != null)
		ScreenTagChanged(screenTag);
}
/// <summary>
/// Disposes each bound graphic object that is not null, then clears the shared static window. Any
/// instance that uses the window helpers afterwards will throw.
/// </summary>
public void Dispose()
{
if (Label20 != null)
	Label20.Dispose();
if (Label1 != null)
	Label1.Dispose();
if (Label11 != null)
	Label11.Dispose();
if (Label2 != null)
	Label2.Dispose();
if (Label3 != null)
	Label3.Dispose();
if (Label4 != null)
	Label4.Dispose();
if (Label5 != null)
	Label5.Dispose();
if (Label6 != null)
	Label6.Dispose();
if (Label7 != null)
	Label7.Dispose();
if (TextBox1 != null)
	TextBox1.Dispose();
if (TextBox2 != null)
	TextBox2.Dispose();
if (Label9 != null)
	Label9.Dispose();
if (Label10 != null)
	Label10.Dispose();
if (Label12 != null)
	Label12.Dispose();
if (ComboBox1 != null)
	ComboBox1.Dispose();
if (Label14 != null)
	Label14.Dispose();
if (Label15 != null)
	Label15.Dispose();
if (Label16 != null)
	Label16.Dispose();
if (Symbol1 != null)
	Symbol1.Dispose();
if (Bitmap4 != null)
	Bitmap4.Dispose();
if (Bitmap3 != null)
	Bitmap3.Dispose();
if (Button2 != null)
	Button2.Dispose();
if (Label8 != null)
	Label8.Dispose();
	// Because m_oWindow is static, this also detaches the window from every other instance.
	m_oWindow = null;
}
/// <summary>
/// Requires the Document setter to have run, since ComboBox1 is otherwise null and the first line
/// throws.
/// </summary>
public void OnOpen(Kernel.Logic.ILogicalUnit sender)
{
// Selects the first combo box entry, which throws if the combo box has no items at that index.
ComboBox1.SelectedIndex = 0;
// The concatenation builds "VT_MACHINE[0].Plan_Completed;0" and "VT_MACHINE[0].estim_Completed;0".
// The statement copies the planned completion value into the estimate when the screen opens.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].estim_Completed;0", true).ValueScript=Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Completed;0", true).ValueScript;}

/// <summary>
/// Lists the same two tags OnOpen touches, estim_Completed and Plan_Completed, in the order they
/// appear there.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags29627c85_fca7_4293_97c9_8449ad37c291()
{
	Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[2];
	// The array is allocated before the try, so if a lookup throws, the empty catch returns the
	// array with that slot and every later slot left null.
	try{
		tags[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].estim_Completed;0", true);
		tags[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Completed;0", true);
	}catch(Exception exc){}
	return tags;
}

public Kernel.Tag.ITagProperty[] GetScreenTags29627c85_fca7_4293_97c9_8449ad37c291()
{
	return new Kernel.Tag.ITagProperty[0];
}
/// <summary>
/// Recomputes VT_INT4[1] on each call by passing Run_Started and the current DATETIME tag, cast to
/// DateTime, to User_Functions_Library1.Sub, then stores the result as a ScriptVar.
/// </summary>
public void OnWhile(Kernel.Logic.ILogicalUnit sender)
{
// Both tag values must convert to DateTime. If either cast fails, the exception leaves this method
// and VT_INT4[1] keeps its previous value.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_INT4["+1.ToString()+"];0", true).ValueScript=(Kernel.Tag.ScriptVar)User_Functions_Library1.Sub((DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true).ValueScript, (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("DATETIME;0", true).ValueScript); }

/// <summary>
/// Names the three tags OnWhile uses: the written VT_INT4[1] first, then the two DateTime inputs.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags2b27c7d7_405c_45fc_bbbd_3417deb97da6()
{
	Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[3];
	try{
		tags[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_INT4["+1.ToString()+"];0", true);
		tags[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true);
		tags[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("DATETIME;0", true);
	}catch(Exception exc){}
	return tags;
}

public Kernel.Tag.ITagProperty[] GetScreenTags2b27c7d7_405c_45fc_bbbd_3417deb97da6()
{
	return new Kernel.Tag.ITagProperty[0];
}
/// <summary>
/// Each Func____ method returns the current ValueScript of element 0 of the array it receives. The
/// GetTags method with the same suffix builds a one-element array for that purpose, and an empty
/// array would throw IndexOutOfRangeException.
/// </summary>
public object Func____2b2d2a5a_e6d1_432d_83a1_af5f093c43dc(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency for the Plan_Duration binding.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags2b2d2a5a_e6d1_432d_83a1_af5f093c43dc()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Duration;0", true), };
}
/// <summary>
/// Each GetScreenTags method here returns an empty array, meaning the expression with that suffix
/// depends on no screen tags.
/// </summary>
public Kernel.Tag.ITagProperty[] GetScreenTags2b2d2a5a_e6d1_432d_83a1_af5f093c43dc(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____ae55681f_1def_4655_9ecf_b76d5a0fab47(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency on Plan_Quantity, one of the two inputs Button2_MouseUp divides to get
/// Plan_Duration.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTagsae55681f_1def_4655_9ecf_b76d5a0fab47()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Quantity;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTagsae55681f_1def_4655_9ecf_b76d5a0fab47(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____34e257a5_8188_40c1_a3ef_bbc334267167(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency on Ideal_Rate, the divisor used for Plan_Duration.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags34e257a5_8188_40c1_a3ef_bbc334267167()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Ideal_Rate;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags34e257a5_8188_40c1_a3ef_bbc334267167(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____7e266a14_c8ea_4cf3_8f3c_ae2ae5721b59(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency on Plan_Completed, which OnOpen copies and Button2_MouseUp recomputes.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags7e266a14_c8ea_4cf3_8f3c_ae2ae5721b59()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Completed;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags7e266a14_c8ea_4cf3_8f3c_ae2ae5721b59(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____4cfd6f48_d8fd_4780_b422_864a1f539dc1(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency on Run_Started, which Button2_MouseUp stamps from DATETIME.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags4cfd6f48_d8fd_4780_b422_864a1f539dc1()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags4cfd6f48_d8fd_4780_b422_864a1f539dc1(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____327b5162_cb5d_4dd9_b4d6_d1614a91075f(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency on estim_Completed.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags327b5162_cb5d_4dd9_b4d6_d1614a91075f()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].estim_Completed;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags327b5162_cb5d_4dd9_b4d6_d1614a91075f(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____7b5e784a_93fb_47a4_8447_dba826864356(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// ID_Machine is read by three separate bindings: this one and the two that follow. Each has its
/// own GUID suffix but an identical tag list.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags7b5e784a_93fb_47a4_8447_dba826864356()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].ID_Machine;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags7b5e784a_93fb_47a4_8447_dba826864356(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____c7fc3f95_d5c9_4e36_8d58_81b0673ac73a(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

public Kernel.Tag.ITagProperty[] GetTagsc7fc3f95_d5c9_4e36_8d58_81b0673ac73a()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].ID_Machine;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTagsc7fc3f95_d5c9_4e36_8d58_81b0673ac73a(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____6d6b3059_275a_4675_bea3_5186c6f9dcc6(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

public Kernel.Tag.ITagProperty[] GetTags6d6b3059_275a_4675_bea3_5186c6f9dcc6()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].ID_Machine;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags6d6b3059_275a_4675_bea3_5186c6f9dcc6(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____77dff9bd_c942_441a_bb53_7b49a5aea1ca(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// RunDT_Status is bound twice, here and under the af57cda0 suffix. Both read the status that
/// Button2_MouseUp toggles.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags77dff9bd_c942_441a_bb53_7b49a5aea1ca()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags77dff9bd_c942_441a_bb53_7b49a5aea1ca(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____00b2ec48_d89e_4521_b3db_248f16f46341(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

/// <summary>
/// Single dependency on RunDT_Status_Reason, which nothing in this class writes.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags00b2ec48_d89e_4521_b3db_248f16f46341()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status_Reason;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTags00b2ec48_d89e_4521_b3db_248f16f46341(){
return new Kernel.Tag.ITagProperty[0];
}
public object Func____af57cda0_c6a8_46e7_b88b_deecd23ad891(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

public Kernel.Tag.ITagProperty[] GetTagsaf57cda0_c6a8_46e7_b88b_deecd23ad891()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status;0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTagsaf57cda0_c6a8_46e7_b88b_deecd23ad891(){
return new Kernel.Tag.ITagProperty[0];
}
/// <summary>
/// Toggles RunDT_Status. A value equal to 0 becomes 2 and triggers the start-up calculations. Any
/// other value, including 2, is reset to 0 with nothing else changed.
/// </summary>
public void Button2_MouseUp(Kernel.Logic.ILogicalUnit sender)
{
if(Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status;0", true).ValueScript == (Kernel.Tag.ScriptVar)0)
{
// The status is written before the calculations, so it is already 2 even if a later cast or call
// throws.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status;0", true).ValueScript=(Kernel.Tag.ScriptVar)2;
// Run_Started must be stamped before the Sum calls below, because they read it back as their
// DateTime argument.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true).ValueScript=Kernel.Tag.ViewerTagManager.GetTagProperty("DATETIME;0", true).ValueScript;
// The casts bind before the division, so Plan_Quantity is cast to int and wrapped as a ScriptVar,
// then divided by the Ideal_Rate ScriptVar. For example, a quantity of 500 and a rate of 50 give
// 10.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Duration;0", true).ValueScript=(Kernel.Tag.ScriptVar)(int)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Quantity;0", true).ValueScript / Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Ideal_Rate;0", true).ValueScript;
// Pauses with Sleep(200) between writing Plan_Duration and reading it back through the tag manager
// for Output and the Sum calls.
PHIFunctionLibrary.Libs.SVApplications.Sleep(200);
PHIFunctionLibrary.Libs.SVApplications.Output((string)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Duration;0", true).ValueScript);
// Plan_Completed and estim_Completed each receive their own result from the same Sum call, taking
// Plan_Duration as an int and Run_Started as a DateTime, so both start out equal.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Completed;0", true).ValueScript=(Kernel.Tag.ScriptVar)User_Functions_Library1.Sum((int)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Duration;0", true).ValueScript, (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true).ValueScript);
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].estim_Completed;0", true).ValueScript=(Kernel.Tag.ScriptVar)User_Functions_Library1.Sum((int)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Duration;0", true).ValueScript, (DateTime)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true).ValueScript);
// Sends the two completion values to Output as strings, in the same order they were written.
PHIFunctionLibrary.Libs.SVApplications.Output((string)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Completed;0", true).ValueScript);
PHIFunctionLibrary.Libs.SVApplications.Output((string)Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].estim_Completed;0", true).ValueScript);
}
else
{
// Any non-zero status, not only 2, is reset to 0 here.
Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status;0", true).ValueScript=(Kernel.Tag.ScriptVar)0;
} }

/// <summary>
/// Nine slots cover every tag Button2_MouseUp touches. Run_Started is at both index 1 and index 7,
/// and a failing lookup leaves that slot and all later slots null.
/// </summary>
public Kernel.Tag.ITagProperty[] GetTags1efb351e_2c95_4d32_bd42_22414bcee4e6()
{
	Kernel.Tag.ITagProperty[] tags = new Kernel.Tag.ITagProperty[9];
	try{
		tags[0] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].RunDT_Status;0", true);
		tags[1] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true);
		tags[2] = Kernel.Tag.ViewerTagManager.GetTagProperty("DATETIME;0", true);
		tags[3] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Duration;0", true);
		tags[4] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Quantity;0", true);
		tags[5] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Ideal_Rate;0", true);
		tags[6] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Plan_Completed;0", true);
		tags[7] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].Run_Started;0", true);
		tags[8] = Kernel.Tag.ViewerTagManager.GetTagProperty("VT_MACHINE["+0.ToString()+"].estim_Completed;0", true);
	}catch(Exception exc){}
	return tags;
}

public Kernel.Tag.ITagProperty[] GetScreenTags1efb351e_2c95_4d32_bd42_22414bcee4e6()
{
	return new Kernel.Tag.ITagProperty[0];
}
/// <summary>
/// Displays VT_INT4[1], the value OnWhile recomputes from Run_Started and DATETIME.
/// </summary>
public object Func____ee04cd3e_2539_4367_9d25_0bdd79acd5a9(Kernel.Tag.ITagProperty[] Dynamic_Tag_Var_For_Script)
	{return Dynamic_Tag_Var_For_Script[0].ValueScript;}

public Kernel.Tag.ITagProperty[] GetTagsee04cd3e_2539_4367_9d25_0bdd79acd5a9()
{
return new Kernel.Tag.ITagProperty[]{Kernel.Tag.ViewerTagManager.GetTagProperty("VT_INT4["+1.ToString()+"];0", true), };
}
public Kernel.Tag.ITagProperty[] GetScreenTagsee04cd3e_2539_4367_9d25_0bdd79acd5a9(){
return new Kernel.Tag.ITagProperty[0];
}
/// <summary>
/// Passes the fixed name "Startup" to RunServiceClientHelper.RunServiceClient. It touches no tags
/// or graphic objects, so it does not depend on Document having been set.
/// </summary>
public void Startup(Kernel.Logic.ILogicalUnit sender)
{
  Kernel.AppClient.RunServiceClientHelper.RunServiceClient("Startup");}

		#endregion
    }
}
