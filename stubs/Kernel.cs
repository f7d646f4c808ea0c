// Stand-in for the SmartView runtime's kernel API (SmartView.Kernel): its tag database, the sender of the
// screen's handlers and its service clients. Only the members that the screen script calls.
using System;
using System.Collections.Generic;

namespace SmartView.Kernel.Tag
{
	public interface ITagProperty
	{
		string Name { get; }
		ScriptVar ValueScript { get; set; }
	}

	public static class ViewerTagManager
	{
		private static readonly Dictionary<string, ITagProperty> m_tags = new Dictionary<string, ITagProperty>();

		// The one tag of exactly this name, the same object each time.
		public static ITagProperty GetTagProperty(string name, bool create)
		{
			ITagProperty tag;
			if (!m_tags.TryGetValue(name, out tag) && create)
				m_tags[name] = tag = new TagProperty(name);
			return tag;
		}

		private class TagProperty : ITagProperty
		{
			private ScriptVar m_value;

			public TagProperty(string name)
			{
				Name = name;
			}

			public string Name { get; }

			// DATETIME is the runtime's clock.
			public ScriptVar ValueScript
			{
				get { return Name == "DATETIME;0" ? (ScriptVar)DateTime.Now : m_value; }
				set { m_value = value; }
			}
		}
	}

	// The runtime's variant value; an empty one reads as 0, DateTime.MinValue and "".
	public struct ScriptVar
	{
		private readonly object m_value;

		private ScriptVar(object value)
		{
			m_value = value;
		}

		public static explicit operator ScriptVar(int value) { return new ScriptVar(value); }
		public static explicit operator ScriptVar(DateTime value) { return new ScriptVar(value); }
		public static explicit operator int(ScriptVar var) { return Convert.ToInt32(var.m_value); }
		public static explicit operator DateTime(ScriptVar var) { return Convert.ToDateTime(var.m_value); }
		public static explicit operator string(ScriptVar var) { return Convert.ToString(var.m_value); }

		public static bool operator ==(ScriptVar a, ScriptVar b) { return Equals(a.m_value ?? 0, b.m_value ?? 0); }
		public static bool operator !=(ScriptVar a, ScriptVar b) { return !(a == b); }
		public static ScriptVar operator /(ScriptVar a, ScriptVar b) { return (ScriptVar)((int)a / (int)b); }

		public override bool Equals(object obj) { return obj is ScriptVar && this == (ScriptVar)obj; }
		public override int GetHashCode() { return (m_value ?? 0).GetHashCode(); }
		public override string ToString() { return (string)this; }
	}

	public class ScriptTagWrapper
	{
		public string _Name;
	}

	public static class ScreenTagItem
	{
		// No screen of this project declares screen tags, so nothing reaches this: the expression comes back as it is.
		public static object NormalizeRuntimeCall(string screenTagExpr)
		{
			return screenTagExpr;
		}
	}
}

namespace SmartView.Kernel.Logic
{
	public interface ILogicalUnit { }
}

namespace SmartView.Kernel.AppClient
{
	public static class RunServiceClientHelper
	{
		public static readonly List<string> Started = new List<string>();

		// Starts nothing real here: it says so and keeps the client's name.
		public static void RunServiceClient(string name)
		{
			Started.Add(name);
			Console.WriteLine("Service client " + name + " started");
		}
	}
}
