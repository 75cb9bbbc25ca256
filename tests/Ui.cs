using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace sw_concentrador_1wire_setup_tool.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, as the program runs on one, and answers the modal
    /// windows the program opens: message boxes are recorded and closed, a form with a queued
    /// answer gets it.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();
        static readonly FieldInfo messageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            ?.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly Dictionary<Form, DateTime> shown = new Dictionary<Form, DateTime>();
        static readonly HashSet<Form> closing = new HashSet<Form>();
        static Exception answerError;

        /// <summary>Texts of the message boxes shown during the current test.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Program.StartDataReceivedPump();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                Messages.Clear();
                answers.Clear();
                shown.Clear();
                closing.Clear();
                answerError = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try
                {
                    body();
                    error = answerError;
                }
                catch (Exception x)
                {
                    error = x;
                }
                finally
                {
                    timer.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                    // Each test is a new start of the program: nothing stays connected.
                    if (FormSetup.serial.IsOpen) FormSetup.serial.Close();
                    FormSetup.serial = new System.IO.Ports.SerialPort();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(1)))
            {
                throw new TimeoutException("The UI thread did not finish the test within a minute.");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Answers the next showing of a form of type T.</summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            answers[typeof(T)] = form => answer((T)form);
        }

        /// <summary>Answers the next file dialog (Abrir, Salvar) with this path.</summary>
        public static void OnFileDialog(string path)
        {
            Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            answers[dialogForm] = form =>
            {
                FileDialog dialog = (FileDialog)dialogForm.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>Lets the UI thread handle its pending messages for a while.</summary>
        public static void Pump(int milliseconds)
        {
            WaitFor(() => false, milliseconds);
        }

        /// <summary>Pumps until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Opens a screen of the main window from its menu item, runs the steps on it and closes it.
        /// </summary>
        public static void OnScreen<T>(FormSetup main, string menuItem, Action<T> steps) where T : Form
        {
            bool opened = false;
            OnDialog<T>(screen =>
            {
                opened = true;
                try
                {
                    steps(screen);
                }
                finally
                {
                    screen.Close();
                }
            });
            Click(main, menuItem);
            Xunit.Assert.True(opened, typeof(T).Name + " did not open");
        }

        /// <summary>Pumps until no message box is open, as a user closes them all.</summary>
        public static bool WaitForMessageBoxes()
        {
            return WaitFor(() => !Application.OpenForms.Cast<Form>().Any(form => form.Visible && IsMessageBox(form)));
        }

        static bool IsMessageBox(Form form) => messageText != null && messageText.DeclaringType == form.GetType();

        static void Answer()
        {
            List<Form> forms = Application.OpenForms.Cast<Form>().Where(form => form.Visible).ToList();
            List<Form> boxes = forms.Where(IsMessageBox).ToList();
            foreach (Form box in boxes.Where(box => !shown.ContainsKey(box)))
            {
                shown[box] = DateTime.Now;
                Messages.Add((string)messageText.GetValue(box));
            }
            // A message box is closed a moment after it opens, as a user would (the program lets
            // pending work of the serial thread run while it is open), and the newest first: a box
            // of the serial thread can be under one of the UI thread.
            Form top = boxes.LastOrDefault();
            if (top != null && DateTime.Now - shown[top] >= TimeSpan.FromMilliseconds(300) && closing.Add(top))
            {
                top.BeginInvoke(new Action(top.Close));
            }
            foreach (Form form in forms.Except(boxes))
            {
                if (answers.TryGetValue(form.GetType(), out Action<Form> answer))
                {
                    answers.Remove(form.GetType());
                    // Run after this tick, so that a message box the answer opens is answered too.
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception x)
                        {
                            answerError = answerError ?? x;
                            form.Close();
                        }
                    }));
                }
            }
        }

        /// <summary>A field of the program's object, by its name in the code.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a button or menu item of the program's object, as the user does.</summary>
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem menuItem) menuItem.PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>Calls a method of the program's object that no control reaches directly.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>The main window as Program.Main creates it, shown.</summary>
        public static FormSetup MainWindow()
        {
            FormSetup form = new FormSetup();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
