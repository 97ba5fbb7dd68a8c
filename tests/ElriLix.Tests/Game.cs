using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElriLix.Tests
{
	/// <summary>
	/// The main window as the program builds it, with its keys and private state in reach.
	/// Each new one starts without a saved table or custom pictures.
	/// </summary>
	public class Game : MainForm
	{
		public static readonly string ScoresFile = Util.GetPath() + HighScoresUtil.Filename;
		public const string CustomFile = @"c:\CustomImageData.bin";

		public static Game New()
		{
			File.Delete(ScoresFile);
			File.Delete(CustomFile);
			return new Game();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			File.Delete(CustomFile);
		}

		public void Key(Keys key)
		{
			ProcessDialogKey(key);
		}

		public T Get<T>(string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
		}

		public void Set(string name, object value)
		{
			typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, value);
		}

		public void Tick(string timer_handler)
		{
			Call(this, typeof(MainForm), timer_handler, this, EventArgs.Empty);
		}

		public Image[,] Field { get { return Get<Image[,]>("field"); } }
		public Piece Current { get { return Get<Piece>("current_piece"); } }

		public static object Call(object target, Type type, string method, params object[] args)
		{
			return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		}

		public static T Control<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Answers the modal dialogs that the next steps open, in order: each answer gets the
		/// dialog, then the dialog closes with OK unless the answer closed it.
		/// </summary>
		public static void Answer(params Action<Form>[] answers)
		{
			Queue queue = new Queue(answers);
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Modal && form.Visible && queue.Count > 0)
					{
						((Action<Form>)queue.Dequeue())(form);
						if (form.DialogResult == DialogResult.None)
						{
							form.DialogResult = DialogResult.OK;
						}
						break;
					}
				}
				if (queue.Count == 0)
				{
					timer.Stop();
				}
			};
			timer.Start();
		}
	}
}
