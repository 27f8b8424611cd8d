/*
 * Drives Form1's settings tabs through Driver, which clears the program's registry keys before the
 * form opens, then checks the registry values each button writes and the captions of the message
 * boxes it raises. Values are seeded with Microsoft.Win32.Registry before a tab is visited,
 * because the form reads them when the tab is shown. Stored strings are compared with their
 * trailing '\0', as the form writes them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

public class SettingsTests
{
	const string ShellFolders = Driver.CU + @"software\microsoft\windows\currentversion\explorer\shell folders";
	const string Flash = Driver.LM + @"Drivers\BuiltIn\FlshDrv";
	const string Card = Driver.LM + @"System\StorageManager\Profiles\SDMMC";
	const string Saved = "설정되었습니다.똥침 한방 놔주세요";

	/// <summary>
	/// Selects the child whose text matches exactly, so the form reacts as it would to a user's
	/// pick. First throws, failing the test, when no such child exists.
	/// </summary>
	static TreeNode Select(TreeView tree, TreeNode parent, string text)
	{
		TreeNode node = parent.Nodes.Cast<TreeNode>().First(child => child.Text == text);
		tree.SelectedNode = node;
		return node;
	}

	[Fact]
	public void RingtonePathIsWrittenThenTheSoftResetIsAsked()
	{
		using (Driver driver = new Driver())
		{
			driver.Get<TextBox>("textBox1").Text = @"\Storage Card\bell.mp3";
			// The soft reset question is the only box raised, and it is answered No.
			Assert.Equal(new[] { "똥침 한방~ㅋ" }, driver.Click("button1", DialogResult.No));
			Assert.Equal("\\Storage Card\\bell.mp3\0", Driver.Value(Driver.CU + @"Software\HP\UI\Sound", "DefaultBellPath"));
		}
	}

	[Fact]
	public void RingtonePickedInTheTreeGoesToThePathBox()
	{
		// A random temp folder, and a root file named after it, keep the test apart from existing
		// entries. Both are removed in the finally block.
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		string atRoot = Path.GetFileNameWithoutExtension(folder) + ".mp3";
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, "bell.mp3"), "");
		File.WriteAllText("/" + atRoot, "");
		try
		{
			using (Driver driver = new Driver())
			{
				TreeView tree = driver.Get<TreeView>("treeView1");
				Select(tree, tree.Nodes[0], "/" + atRoot);
				// A root node's text already starts with '/', so the box reads "\" followed by
				// that text.
				Assert.Equal("\\/" + atRoot, driver.Get<TextBox>("textBox1").Text);
				// For a folder "/tmp/x1" the parts are "tmp" and "x1". The walk selects "/tmp",
				// then "x1", then "bell.mp3", and the box must read "\/tmp\x1\bell.mp3".
				string[] parts = folder.Trim('/').Split('/');
				TreeNode node = Select(tree, tree.Nodes[0], "/" + parts[0]);
				foreach (string part in parts.Skip(1))
				{
					node = Select(tree, node, part);
				}
				Select(tree, node, "bell.mp3");
				Assert.Equal("\\/" + string.Join("\\", parts) + "\\bell.mp3", driver.Get<TextBox>("textBox1").Text);
			}
		}
		finally
		{
			Directory.Delete(folder, true);
			File.Delete("/" + atRoot);
		}
	}

	[Fact]
	public void PlaceholdersAndNoSelectionWriteNothing()
	{
		using (Driver driver = new Driver())
		{
			// With every field at its starting value and no font selected, none of the three
			// buttons raises a box and no key is created.
			Assert.Empty(driver.Click("button1"));
			driver.Tab(1);
			Assert.Empty(driver.Click("button4"));
			driver.Tab(2);
			Assert.Empty(driver.Click("button7"));
			Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\HP"));
			Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\MidaVia"));
		}
	}

	[Fact]
	public void ButtonProgramIsWritten()
	{
		using (Driver driver = new Driver())
		{
			driver.Tab(1);
			driver.Get<TextBox>("textBox2").Text = @"\Windows\nespot.exe";
			Assert.Equal(new[] { "똥침 한방~ㅋ" }, driver.Click("button4"));
			Assert.Equal("\\Windows\\nespot.exe\0", Driver.Value(Driver.ProgramKey, "nespot"));
		}
	}

	[Fact]
	public void PhoneFontListsBuiltInsAndAddedFacesPreviewsAndWritesTheSelection()
	{
		using (Driver driver = new Driver())
		{
			// Added faces are read from FontList, split at commas, and the trailing '\0' is not
			// part of the last name. The five built-ins come first, so added faces start at index
			// 5.
			Registry.SetValue(Driver.ProgramKey, "FontList", "Nanum,Batang\0");
			driver.Tab(2);
			ListBox list = driver.Get<ListBox>("listBox1");
			Assert.Equal(new[] { "Courier New", "Gulim", "HP_iPAQ", "Tahoma", "굴림", "Nanum", "Batang" }, list.Items.Cast<string>());
			list.SelectedIndex = 5;
			// Selecting Nanum previews it in textBox19 at size 25, bold.
			Assert.Equal(25, driver.Get<TextBox>("textBox19").Font.Size);
			Assert.True(driver.Get<TextBox>("textBox19").Font.Bold);
			driver.Click("button7");
			Assert.Equal("Nanum\0", Driver.Value(Driver.CU + @"Software\HP\UI", "Font"));
		}
	}

	[Fact]
	public void StorageNamesAreShownSetResetAndSwappedAndReloadOnEachVisit()
	{
		using (Driver driver = new Driver())
		{
			driver.Tab(3);
			// "Empty" is shown for each storage name whose key is missing, and Driver removed
			// both.
			Assert.Equal("Empty", driver.Get<TextBox>("textBox9").Text);
			Assert.Equal("Empty", driver.Get<TextBox>("textBox10").Text);
			// textBox12 holds the flash name, written as FlshDrv FolderName. textBox11 holds the
			// card name, written as SDMMC Folder.
			driver.Get<TextBox>("textBox12").Text = "Flash";
			driver.Get<TextBox>("textBox11").Text = "Card";
			Assert.Equal(new[] { "똥침 한방~ㅋ" }, driver.Click("button8"));
			Assert.Equal("Flash\0", Driver.Value(Flash, "FolderName"));
			Assert.Equal("Card\0", Driver.Value(Card, "Folder"));

			// The cache tab's radio buttons take the stored names on each visit. Then button10
			// swaps the names and button9 restores the fixed defaults.
			driver.Tab(4);
			Assert.Equal("Flash", driver.Get<RadioButton>("radioButton2").Text);
			Assert.Equal("Card", driver.Get<RadioButton>("radioButton3").Text);
			driver.Tab(3);
			driver.Click("button10");
			Assert.Equal("Card\0", Driver.Value(Flash, "FolderName"));
			Assert.Equal("Flash\0", Driver.Value(Card, "Folder"));

			driver.Click("button9");
			Assert.Equal("swingstore\0", Driver.Value(Flash, "FolderName"));
			Assert.Equal("저장소 카드\0", Driver.Value(Card, "Folder"));
		}
	}

	[Fact]
	public void CacheFoldersFollowTheCheckedPlaceAndTheDefaultsRestoreThem()
	{
		using (Driver driver = new Driver())
		{
			// These are seeded before tab 4 is visited, so radioButton2 shows "swingstore" and
			// radioButton3 shows "SD".
			Registry.SetValue(Flash, "FolderName", "swingstore\0");
			Registry.SetValue(Card, "Folder", "SD\0");
			driver.Tab(4);
			driver.Get<RadioButton>("radioButton3").Checked = true;
			driver.Get<TextBox>("textBox8").Text = "web";
			// Each Shell Folders value is "\" + storage name + "\" + folder + "\" + a fixed leaf.
			// With the card "SD" and "web", that gives "\SD\web\Cookies".
			Assert.Equal(new[] { "똥침 한방~ㅋ" }, driver.Click("button12"));
			Assert.Equal("\\SD\\web\\Temporary Internet Files\0", Driver.Value(ShellFolders, "Cache"));
			Assert.Equal("\\SD\\web\\Cookies\0", Driver.Value(ShellFolders, "Cookies"));
			Assert.Equal("\\SD\\web\\History\0", Driver.Value(ShellFolders, "History"));

			// Checking the flash place changes the first part to its name, "swingstore".
			driver.Get<RadioButton>("radioButton2").Checked = true;
			driver.Click("button12");
			Assert.Equal("\\swingstore\\web\\History\0", Driver.Value(ShellFolders, "History"));

			// button11 writes the guest profile paths, whichever place is checked.
			driver.Click("button11");
			Assert.Equal("\\windows\\profiles\\guest\\Temporary Internet Files\0", Driver.Value(ShellFolders, "Cache"));
			Assert.Equal("\\windows\\profiles\\guest\\Cookies\0", Driver.Value(ShellFolders, "Cookies"));
			Assert.Equal("\\windows\\profiles\\guest\\History\0", Driver.Value(ShellFolders, "History"));
		}
	}

	[Fact]
	public void AddedFontIsListedShownRenamedAndDeleted()
	{
		using (Driver driver = new Driver())
		{
			driver.Tab(5);
			ListBox list = driver.Get<ListBox>("listBox2");
			driver.Get<TextBox>("textBox21").Text = "MyFont";
			driver.Get<TextBox>("textBox22").Text = @"\Windows\my.ttf";
			driver.Get<TextBox>("textBox23").Text = "Tahoma";
			// Adding writes a SystemLink value named after the face, holding the file and face
			// joined by a comma. It also appends the name to FontList and lists it after the
			// built-ins.
			Assert.Equal(new[] { "폰트추가" }, driver.Click("button17"));
			Assert.Equal("\\Windows\\my.ttf,Tahoma", Driver.Value(Driver.SystemLink, "MyFont"));
			Assert.Equal("MyFont\0", Driver.Value(Driver.ProgramKey, "FontList"));
			Assert.Equal("MyFont", list.Items[5]);

			// Selecting an added face fills the three boxes back from its link value, split at the
			// comma.
			list.SelectedIndex = 5;
			Assert.Equal("MyFont", driver.Get<TextBox>("textBox21").Text);
			Assert.Equal(@"\Windows\my.ttf", driver.Get<TextBox>("textBox22").Text);
			Assert.Equal("Tahoma", driver.Get<TextBox>("textBox23").Text);
			driver.Get<TextBox>("textBox21").Text = "NewFont";
			// Renaming deletes the old SystemLink value, writes the same data under the new name,
			// replaces the name in FontList and reloads the list.
			Assert.Equal(new[] { "폰트 수정" }, driver.Click("button18"));
			Assert.Null(Driver.Value(Driver.SystemLink, "MyFont"));
			Assert.Equal("\\Windows\\my.ttf,Tahoma\0", Driver.Value(Driver.SystemLink, "NewFont"));
			Assert.Equal("NewFont\0", Driver.Value(Driver.ProgramKey, "FontList"));
			Assert.Equal(new[] { "Courier New", "Gulim", "HP_iPAQ", "Tahoma", "굴림", "NewFont" }, list.Items.Cast<string>());

			list.SelectedIndex = 5;
			// Deleting removes the link and the name. FontList keeps only its '\0', and the list
			// falls back to the five built-ins.
			Assert.Equal(new[] { "폰트 삭제" }, driver.Click("button19"));
			Assert.Null(Driver.Value(Driver.SystemLink, "NewFont"));
			Assert.Equal("\0", Driver.Value(Driver.ProgramKey, "FontList"));
			Assert.Equal(5, list.Items.Count);
		}
	}

	[Fact]
	public void SystemFontIsCopiedOntoCourierNewAndTahomaAndResetRestoresTheBuiltIns()
	{
		using (Driver driver = new Driver())
		{
			// This seeds one added face, so index 5 of listBox2 is MyFont.
			Registry.SetValue(Driver.SystemLink, "MyFont", "\\Windows\\my.ttf,My\0");
			Registry.SetValue(Driver.ProgramKey, "FontList", "MyFont\0");
			driver.Tab(5);
			driver.Get<ListBox>("listBox2").SelectedIndex = 5;
			// button14 copies the selected face's link data onto the Courier New and Tahoma
			// values.
			Assert.Equal(new[] { "시스템 폰트 설정" }, driver.Click("button14"));
			Assert.Equal("\\Windows\\my.ttf,My\0", Driver.Value(Driver.SystemLink, "Courier New"));
			Assert.Equal("\\Windows\\my.ttf,My\0", Driver.Value(Driver.SystemLink, "Tahoma"));

			// button15 rewrites the five built-in links to fixed data: Courier New, HP_iPAQ and
			// Tahoma get gulim.ac3, and the two Gulim names get tahoma.ttf. Links of added faces
			// are left as they are.
			Assert.Equal(new[] { "폰트 초기화" }, driver.Click("button15"));
			Assert.Equal("\\windows\\gulim.ac3,Gulim\0", Driver.Value(Driver.SystemLink, "Courier New"));
			Assert.Equal("\\windows\\tahoma.ttf,Tahoma\0", Driver.Value(Driver.SystemLink, "Gulim"));
			Assert.Equal("\\windows\\gulim.ac3,Gulim\0", Driver.Value(Driver.SystemLink, "HP_iPAQ"));
			Assert.Equal("\\windows\\gulim.ac3,Gulim\0", Driver.Value(Driver.SystemLink, "Tahoma"));
			Assert.Equal("\\windows\\tahoma.ttf,Tahoma\0", Driver.Value(Driver.SystemLink, "굴림"));
			Assert.Equal("\\Windows\\my.ttf,My\0", Driver.Value(Driver.SystemLink, "MyFont"));
		}
	}

	[Fact]
	public void FontEditsWithoutSelectionOrFieldsAndOnBuiltInsAreRefused()
	{
		using (Driver driver = new Driver())
		{
			Registry.SetValue(Driver.SystemLink, "Tahoma", "\\windows\\gulim.ac3,Gulim\0");
			driver.Tab(5);
			driver.Get<TextBox>("textBox21").Text = "MyFont";
			// Only a name is typed and nothing is selected, so each of the four font buttons
			// raises its own error box.
			Assert.Equal(new[] { "폰트 추가 오류" }, driver.Click("button17"));
			Assert.Equal(new[] { "폰트 수정 오류" }, driver.Click("button18"));
			Assert.Equal(new[] { "폰트 삭제 오류" }, driver.Click("button19"));
			Assert.Equal(new[] { "시스템 폰트 설정 오류" }, driver.Click("button14"));

			// Index 3 is the built-in Tahoma, and deleting it is refused. button14 shows its usual
			// caption, yet the checks below find SystemLink holding only the seeded Tahoma value
			// and no program key.
			driver.Get<ListBox>("listBox2").SelectedIndex = 3;
			Assert.Equal(new[] { "폰트 삭제 오류" }, driver.Click("button19"));
			Assert.Equal(new[] { "시스템 폰트 설정" }, driver.Click("button14"));
			Assert.Equal(new[] { "Tahoma" }, Registry.LocalMachine.OpenSubKey(@"software\Microsoft\FontLink\SystemLink").GetValueNames());
			Assert.Equal("\\windows\\gulim.ac3,Gulim\0", Driver.Value(Driver.SystemLink, "Tahoma"));
			Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\MidaVia"));
		}
	}

	[Fact]
	public void KeyMapWritesItsNineteenDwords()
	{
		using (Driver driver = new Driver())
		{
			driver.Tab(6);
			// button13 writes nineteen DWORD values under the GSPlayer key. The first six command
			// and key code pairs, and ReleaseKeyMap, are checked by value.
			Assert.Equal(new[] { "똥침 한방~ㅋ" }, driver.Click("button13"));
			RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\GreenSoftware\GSPlayer\MP3\Key");
			Assert.Equal(19, key.GetValueNames().Length);
			Assert.All(key.GetValueNames(), name => Assert.Equal(RegistryValueKind.DWord, key.GetValueKind(name)));
			Assert.Equal(new[] { 40037, 40038, 40027, 40036, 108, 109 }, Enumerable.Range(0, 6).Select(i => (int)key.GetValue("KeyCmd" + i)));
			Assert.Equal(new[] { 177, 176, 179, 178, 180, 181 }, Enumerable.Range(0, 6).Select(i => (int)key.GetValue("KeyCode" + i)));
			Assert.Equal(0, key.GetValue("ReleaseKeyMap"));
		}
	}
}
