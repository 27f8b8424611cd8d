using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Opens Form1 as Main does, on an empty registry for the keys the program uses, reaches its
/// controls and answers the windows it opens from a timer.
/// </summary>
class Driver : IDisposable
{
	public const string CU = @"HKEY_CURRENT_USER\";
	public const string LM = @"HKEY_LOCAL_MACHINE\";
	public const string SystemLink = LM + @"software\Microsoft\FontLink\SystemLink";
	public const string ProgramKey = CU + @"Software\MidaVia";

	public readonly MidaVia.Form1 Form = new MidaVia.Form1();

	public Driver()
	{
		foreach (string key in new[] { @"Software\HP", @"Software\MidaVia", @"software\microsoft\windows\currentversion\explorer\shell folders", @"Software\GreenSoftware" })
		{
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key, false);
		}
		foreach (string key in new[] { @"Drivers\BuiltIn\FlshDrv", @"System\StorageManager\Profiles\SDMMC", @"software\Microsoft\FontLink\SystemLink" })
		{
			Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(key, false);
		}
		Form.Show();
		Application.DoEvents();
	}

	public T Get<T>(string name)
	{
		return Field<T>(Form, name);
	}

	public static T Field<T>(Form window, string name)
	{
		return (T)window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
	}

	public void Tab(int index)
	{
		Get<TabControl>("tabControl1").SelectedIndex = index;
		Application.DoEvents();
	}

	/// <summary>Clicks a button and answers each message box it raises; returns their captions.</summary>
	public List<string> Click(string button, DialogResult answer = DialogResult.OK)
	{
		return While(() => Get<Button>(button).PerformClick(), window => window.DialogResult = answer);
	}

	/// <summary>Runs action and hands each window it opens to answer; returns their captions.</summary>
	public static List<string> While(Action action, Action<Form> answer)
	{
		List<string> captions = new List<string>();
		HashSet<Form> known = new HashSet<Form>();
		foreach (Form open in Application.OpenForms)
		{
			known.Add(open);
		}
		using (Timer timer = new Timer())
		{
			timer.Interval = 50;
			timer.Tick += delegate
			{
				List<Form> open = new List<Form>();
				foreach (Form window in Application.OpenForms)
				{
					open.Add(window);
				}
				foreach (Form window in open)
				{
					if (known.Add(window))
					{
						captions.Add(window.Text);
						answer(window);
					}
				}
			};
			timer.Start();
			action();
		}
		return captions;
	}

	public static string Value(string key, string name)
	{
		return (string)Microsoft.Win32.Registry.GetValue(key, name, null);
	}

	public void Dispose()
	{
		Form.Close();
		Form.Dispose();
	}
}
