using Microsoft.Win32;

namespace MidaVia
{
	/// <summary>
	/// The registry calls of Form1 over the framework's registry. String values are stored and
	/// read exactly as given, a trailing '\0' included.
	/// </summary>
	public class Registry
	{
		public static void CreateKey(string keyName)
		{
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyName).Close();
		}

		public static void CreateValueStringHKCU(string keyName, string valueName, string value)
		{
			SetValue(Microsoft.Win32.Registry.CurrentUser, keyName, valueName, value, RegistryValueKind.String);
		}

		public static void CreateValueStringHKLM(string keyName, string valueName, string value)
		{
			SetValue(Microsoft.Win32.Registry.LocalMachine, keyName, valueName, value, RegistryValueKind.String);
		}

		public static void CreateValueDWORDCU(string keyName, string valueName, int value)
		{
			SetValue(Microsoft.Win32.Registry.CurrentUser, keyName, valueName, value, RegistryValueKind.DWord);
		}

		/// <summary>
		/// Where the key or the value is missing, value keeps what it held.
		/// </summary>
		public static void GetStringValue(string keyName, string valueName, ref string value)
		{
			GetValue(Microsoft.Win32.Registry.CurrentUser, keyName, valueName, ref value);
		}

		public static void GetStringValueLM(string keyName, string valueName, ref string value)
		{
			GetValue(Microsoft.Win32.Registry.LocalMachine, keyName, valueName, ref value);
		}

		/// <summary>
		/// A missing key or value is no error.
		/// </summary>
		public static void DeleteValue(string keyName, string valueName)
		{
			Delete(Microsoft.Win32.Registry.CurrentUser, keyName, valueName);
		}

		public static void DeleteValueLM(string keyName, string valueName)
		{
			Delete(Microsoft.Win32.Registry.LocalMachine, keyName, valueName);
		}

		static void SetValue(RegistryKey root, string keyName, string valueName, object value, RegistryValueKind kind)
		{
			using (RegistryKey key = root.CreateSubKey(keyName))
			{
				key.SetValue(valueName, value, kind);
			}
		}

		static void GetValue(RegistryKey root, string keyName, string valueName, ref string value)
		{
			using (RegistryKey key = root.OpenSubKey(keyName))
			{
				if (key != null)
				{
					value = (string)key.GetValue(valueName, value);
				}
			}
		}

		static void Delete(RegistryKey root, string keyName, string valueName)
		{
			using (RegistryKey key = root.OpenSubKey(keyName, true))
			{
				if (key != null)
				{
					key.DeleteValue(valueName, false);
				}
			}
		}
	}
}
