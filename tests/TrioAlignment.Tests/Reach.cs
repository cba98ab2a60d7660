using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and one message loop.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TrioAlignment.Tests
{
	//Reaches the private fields and timers of the form and of its controller
	static class Reach
	{
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Get<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, Private).GetValue(target);
		}

		public static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, Private).SetValue(target, value);
		}

		//Ticks a timer of the form, running whichever handler it holds now
		public static void Tick(TrioApp app, string timer)
		{
			typeof(Timer).GetMethod("OnTick", Private).Invoke(Get<Timer>(app, timer), new object[] { EventArgs.Empty });
		}

		//Runs an action that ends in a message box, closes the box and returns its text
		public static string Answer(Action action)
		{
			string text = null;
			Timer closer = new Timer { Interval = 50 };
			closer.Tick += (sender, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !(form is TrioApp));
				if (box != null)
				{
					// Mono draws the message box itself and keeps its text in this field.
					text = Get<string>(box, "msgbox_text");
					box.Close();
				}
			};
			closer.Start();
			action();
			closer.Stop();
			return text;
		}
	}
}
