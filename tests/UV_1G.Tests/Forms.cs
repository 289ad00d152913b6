using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace UV_1G.Tests
{
    // What the tests of forms and controls share.
    internal static class Forms
    {
        // A failure noted on the form thread outside the body (e.g. in a handler of a shown form);
        // Sta throws it once the body is done.
        public static ExceptionDispatchInfo Failed;

        // Windows Forms controls need an STA thread.
        public static void Sta(Action body)
        {
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error == null) error = Failed;
            Failed = null;
            if (error != null) error.Throw();
        }

        // Runs act once a visible form that matches is up (act must close it; if it fails, the form
        // is closed and Sta throws the failure).
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                Application.Idle -= idle;
                try { act(form); }
                catch (Exception x) { Failed = Failed ?? ExceptionDispatchInfo.Capture(x); form.Close(); }
            };
            Application.Idle += idle;
        }

        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(f => f is T, f => act((T)f));
        }

        // Answers Mono's file dialog as the user does: the name typed into its box, then Save/Open.
        // It opens on an empty folder that exists: Mono's dialog hangs when it closes while still
        // drawing thumbnails of the pictures in its folder, and stays open when its folder is missing.
        public static void AnswerFile(FileDialog dialog, string path)
        {
            dialog.InitialDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "uv1g-dialog")).FullName;
            WhenShown(f => f == F<Form>(dialog, "form"), f =>
            {
                F<ComboBox>(dialog, "fileNameComboBox").Text = path;
                F<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        // A control's or form's own field, e.g. a designer field.
        public static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        // Opens the cell editor of column col on row handle h, types v and posts it.
        public static void Edit(GridView view, int h, string col, object v)
        {
            view.FocusedRowHandle = h;
            view.FocusedColumn = view.Columns.First(c => c.Name == col);
            view.ShowEditor();
            view.ActiveEditor.EditValue = v;
            Application.DoEvents();
        }
    }
}
