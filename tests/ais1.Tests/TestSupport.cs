/*
 * Provides shared helpers for tests that drive the ais1 application in-process. A module
 * initializer first adjusts the test AppDomain's base path. TestDb rebuilds the SQLite file at
 * AppPath/mdb/ais1.mdb, creates a site the way P0008 does, and reads or writes rows directly. Ui
 * runs an action while a timer polls the topmost visible form: message boxes are recorded as Shown
 * objects and answered, and any other form is handed once to a callback. Reflection helpers reach
 * the private fields and methods of those forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;
using Xunit;

// 全テストで1つのais1.mdbと静的なAdvancePropertiesを使うため、並列に走らせない
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Declared here so the compiler honours the ModuleInitializer attribute below; the compiler
    /// matches it by its full name.
    /// </summary>
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace ais1.Tests
{
    internal static class TestDomain
    {
        /// <summary>
        /// xunit はテストの AppDomain の ApplicationBase を末尾の区切りなしで作る。
        /// ais1 の起動時（末尾に / が付く）と同じにする。
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            // Gets the domain's setup object through a non-public property by reflection. If that
            // property does not exist, GetProperty returns null and this line throws.
            object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            AppDomainSetup info = (AppDomainSetup)setup;
            // For example, "/x/bin" becomes "/x/bin/". A base that already ends in "/" is left
            // alone, so running this again adds nothing.
            if (!info.ApplicationBase.EndsWith("/")) info.ApplicationBase += "/";
        }
    }

    /// <summary>テスト用データベース（ais1.exe と同じく AppPath\mdb\ais1.mdb）</summary>
    public static class TestDb
    {
        /// <summary>
        /// Recomputed on every access, so Dir and File follow any change to AppPath.
        /// </summary>
        public static string Dir { get { return Path.Combine(AdvanceProperties.AppPath, "mdb"); } }
        public static string File { get { return Path.Combine(Dir, "ais1.mdb"); } }

        /// <summary>ais1.sql から作り直した新しいDBにする</summary>
        public static void Fresh()
        {
            // Deleting first makes sqlite3 start from an empty file instead of running the script
            // on top of old tables.
            System.IO.File.Delete(File);
            // The working directory is Dir, so both ais1.mdb and ais1.sql are resolved inside the
            // mdb folder. The sqlite3 program must be on the PATH.
            Process p = Process.Start(new ProcessStartInfo("sqlite3", "ais1.mdb \".read ais1.sql\"") { WorkingDirectory = Dir, UseShellExecute = false });
            p.WaitForExit();
            // A nonzero exit code, for example from an error in the script, fails the test here.
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>P0008 と同じ呼び方でテンプレート1のサイトを作り、今のサイトにする</summary>
        public static void NewSite(string name = "テスト店")
        {
            P0008Logic logic = new P0008Logic();
            DefaultConfigData data = logic.GetConfigData(name);
            data.TemplateId = DefaultConfigData.SiteTemplateID.Template1;
            Assert.True(logic.CreateConfigData(data));
            // Stored as a string, so code that reads AdvanceProperties.SiteId afterwards works on
            // the newly created site.
            AdvanceProperties.SiteId = data.SiteId.ToString();
        }

        public static DataTable Query(string sql)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + File))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, con))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string sql)
        {
            DataTable dt = Query(sql);
            // Returns null when there are no rows. A SQL NULL in the first cell comes back as
            // DBNull.Value instead.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// ais1.exe の OleDbCommand（stubs/OleDb）を作り、値を ? の順に渡す。
        /// テストは System.Data.OleDb の型名を書かない（System.Data にも同じ名前がある）。
        /// </summary>
        public static dynamic Command(string sql, params object[] values)
        {
            // The types are looked up by name in the assembly that holds AdvanceDataAcccessUtil.
            // If a name is not found, GetType returns null and CreateInstance throws.
            Type type = typeof(AdvanceDataAcccessUtil).Assembly.GetType("System.Data.OleDb.OleDbCommand");
            Type parameter = typeof(AdvanceDataAcccessUtil).Assembly.GetType("System.Data.OleDb.OleDbParameter");
            dynamic cmd = Activator.CreateInstance(type, sql);
            foreach (object value in values)
            {
                // Every parameter is named "P", so values bind by position and must follow the
                // order of the ? marks. The dynamic cast lets Add be chosen at run time.
                cmd.Parameters.Add((dynamic)Activator.CreateInstance(parameter, "P", value));
            }
            return cmd;
        }

        public static void Exec(string sql)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + File))
            {
                con.Open();
                // Runs the whole string in one command, on a connection opened just for it.
                new SqliteCommand(sql, con).ExecuteNonQuery();
            }
        }
    }

    /// <summary>表示されたメッセージボックス</summary>
    public class Shown
    {
        public string Text;
        public MessageBoxButtons Buttons;
        /// <summary>
        /// Holds the text form of the box's alert_type field.
        /// </summary>
        public string Icon;
        public MessageBoxDefaultButton Default;
    }

    /// <summary>画面を実際に開いて操作するための補助</summary>
    public static class Ui
    {
        /// <summary>
        /// action を実行する。その間に開いたメッセージボックスは記録して answer で閉じ、
        /// それ以外のフォームは一番上に来たときに一度 onForm へ渡す。
        /// </summary>
        public static List<Shown> Run(Action action, Action<Form> onForm = null, DialogResult answer = DialogResult.OK)
        {
            List<Shown> shown = new List<Shown>();
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer ticks only while a message loop runs, such as the modal loop
            // of a dialog or message box that action opens.
            Timer timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                // 一番上（最後に開いた）フォームだけを扱う。モーダルの下の画面には触らない。
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible);
                if (f == null)
                {
                    return;
                }
                // Message boxes are recognised by the full name of their form type, and their
                // settings are read from its fields.
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    shown.Add(new Shown
                    {
                        Text = (string)Field(f, "msgbox_text"),
                        Buttons = (MessageBoxButtons)Field(f, "msgbox_buttons"),
                        Icon = Field(f, "alert_type").ToString(),
                        Default = (MessageBoxDefaultButton)Field(f, "msgbox_default"),
                    });
                    // Setting DialogResult and then closing the form ends the modal loop, so the
                    // Show call inside action returns answer.
                    f.DialogResult = answer;
                    f.Close();
                }
                else if (seen.Add(f) && onForm != null)
                {
                    onForm(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally, so an action that throws does not leave the timer ticking
                // into later tests.
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>非公開フィールド（画面のコントロールなど）を取り出す</summary>
        public static object Field(object o, string name)
        {
            // Walks up the base types because private fields declared on a base class are not
            // returned for the derived type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)Field(o, name);
        }

        /// <summary>非公開メソッド（イベントハンドラなど）を呼ぶ</summary>
        public static object Call(object o, string name, params object[] args)
        {
            // Arguments go to Invoke unchanged, so their count and types must match the method's
            // parameters, for example (sender, EventArgs) for a handler.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>メッセージカタログの本文（置換え文字を埋めたもの）</summary>
        public static string Msg(string id, params string[] items)
        {
            // The items fill the placeholders of the catalog message with this id, in order.
            return new AdvanceMessageFactory().GetMessage(id, items).Message;
        }
    }
}
