// Stand-in for the SmartView runtime's graphics API (SmartView.Graphics), which loads a screen's script
// and hands it the screen document. Only the members that the screen script calls; nothing is drawn here.
using System;
using System.Collections.Generic;

namespace SmartView.Graphics
{
	// What the runtime calls on every screen's script.
	public interface IDocumentLogic
	{
		Objects.ScriptObjects.IGDocumentWrapper Document { set; }
		void setScreenTag(string varName, Kernel.Tag.ScriptTagWrapper tag);
		Kernel.Tag.ScriptTagWrapper getScreenTag(string varName);
		object getScreenTagValue(string screenTagExpr);
		void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler);
		void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler);
		void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler);
		void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler);
	}

	public delegate void ScreenTagChangingHandler(string screenTag);

	public delegate void ScreenTagChangedHandler(string screenTag);
}

namespace SmartView.Graphics.Objects.ScriptObjects
{
	public interface IGDocumentWrapper
	{
		IGWindow getWindow();
		object getScriptGraphicObjectByName(string name);
	}

	public interface IGWindow
	{
		double Width { get; set; }
		double Height { get; set; }
		double Left { get; set; }
		double Top { get; set; }
		string Title { get; set; }
		void Maximize();
		void Minimize();
		void Restore();
		void Close();
		void Print(string title);
	}

	public interface ILabel : IDisposable { }

	public interface ITextBox : IDisposable { }

	public interface IComboBox : IDisposable
	{
		int SelectedIndex { get; set; }
	}

	public interface ISymbol : IDisposable { }

	public interface IBitmap : IDisposable { }

	public interface IButton : IDisposable { }

	// The screen document: one object per name, the same one again for the same name.
	public class GDocumentWrapper : IGDocumentWrapper
	{
		public readonly Dictionary<string, ScriptGraphicObject> Objects = new Dictionary<string, ScriptGraphicObject>();
		private readonly GWindow m_oWindow = new GWindow();

		public IGWindow getWindow()
		{
			return m_oWindow;
		}

		public object getScriptGraphicObjectByName(string name)
		{
			ScriptGraphicObject obj;
			if (!Objects.TryGetValue(name, out obj))
				Objects[name] = obj = new ScriptGraphicObject();
			return obj;
		}
	}

	// The window: it keeps its place and title; with no screen here, its commands show nothing.
	public class GWindow : IGWindow
	{
		public double Width { get; set; }
		public double Height { get; set; }
		public double Left { get; set; }
		public double Top { get; set; }
		public string Title { get; set; }
		public void Maximize() { }
		public void Minimize() { }
		public void Restore() { }
		public void Close() { }
		public void Print(string title) { }
	}

	// Any graphic object of the screen: it remembers its selection and whether it was disposed.
	public class ScriptGraphicObject : ILabel, ITextBox, IComboBox, ISymbol, IBitmap, IButton
	{
		public int SelectedIndex { get; set; } = -1;
		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			IsDisposed = true;
		}
	}
}
