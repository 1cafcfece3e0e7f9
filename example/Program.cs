/*
 * Builds a single window that demonstrates the library's controls, all placed in a scrolling flow
 * panel above a status label. The controls are a filtering list of key names, a labeled shortcut
 * input, an editor generated from a Settings object, a list whose selection can be reordered or
 * removed, and a button that opens the find and replace dialog. Event handlers write their results
 * into the shared status label. A FormStateFixer is attached to the form last, before the form is
 * returned to Application.Run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;

namespace Example
{
    /// <summary>
    /// Plain object whose string and bool properties get editors. Edits reach it only when the
    /// Apply button calls UpdateToTarget.
    /// </summary>
    public class Settings
    {
        public string UserName { get; set; }
        public bool AutoSave { get; set; }
    }

    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the UI thread, for example for the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Visual styles must be enabled before any control is created, so CreateMainForm runs
            // after this call, as the argument of Run.
            Application.EnableVisualStyles();
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// Every control the handlers touch is a local of this method that the lambdas capture, so
        /// the closures share the status label, the list and the controller.
        /// </summary>
        private static Form CreateMainForm()
        {
            var form = new Form { Text = "Velnelia.Windows.Forms example", Size = new Size(760, 560) };
            var status = new Label { Dock = DockStyle.Bottom, Height = 40, BorderStyle = BorderStyle.Fixed3D };
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

            // A filtering list of the names of the Keys enum; a double click shows the item.
            var filterList = new FilterListBox { Size = new Size(180, 240) };
            filterList.SetSource(Enum.GetNames(typeof(Keys)).Distinct());
            // GetSelectedItem<string> reads back the chosen Keys name as a string, because the
            // source holds the strings from Enum.GetNames.
            filterList.ListBoxDoubleClick += (s, e) => status.Text = "Selected: " + filterList.GetSelectedItem<string>();
            flow.Controls.Add(filterList);

            flow.Controls.Add(new LabeledKeysInput { TitleText = "Shortcut" });

            // An editor panel made from the settings' string and bool properties.
            var settings = new Settings { UserName = "guest", AutoSave = true };
            // The factory picks a controller for the object, and its Control is the editor panel.
            // The values typed there stay in the controls until UpdateToTarget copies them.
            Controller controller = new DefaultControllerFactory().Create(settings);
            flow.Controls.Add(controller.Control);
            flow.Controls.Add(CreateButton("Apply", (s, e) =>
            {
                // This must run before settings is read, or the status line would show the values
                // from before the edits.
                controller.UpdateToTarget();
                status.Text = string.Format("UserName={0}, AutoSave={1}", settings.UserName, settings.AutoSave);
            }));

            // A list whose selected items move and go with ListBoxUtilities.
            var listBox = new ListBox { SelectionMode = SelectionMode.MultiExtended, Size = new Size(120, 120) };
            listBox.Items.AddRange(new object[] { "one", "two", "three", "four", "five" });
            flow.Controls.Add(listBox);
            // Up and Down move the selected items as one block by a single step, and the block
            // stays put at the list's edge.
            flow.Controls.Add(CreateButton("Up", (s, e) => listBox.MoveUpSelectedItems()));
            flow.Controls.Add(CreateButton("Down", (s, e) => listBox.MoveDownSelectedItems()));
            flow.Controls.Add(CreateButton("Remove", (s, e) => listBox.RemoveSelectedItems()));

            // The form is passed as owner so that the modal dialog stays in front of it.
            flow.Controls.Add(CreateButton("Find", (s, e) => ShowFindReplaceDialog(form, status)));

            form.Controls.Add(flow);
            form.Controls.Add(status);

            // The main form's size and place come back on the next start.
            new FormStateFixer { Target = form };
            return form;
        }

        /// <summary>
        /// Creates a button with the given text and wires the given handler to its Click event.
        /// </summary>
        private static Button CreateButton(string text, EventHandler click)
        {
            var button = new Button { Text = text };
            button.Click += click;
            return button;
        }

        private static void ShowFindReplaceDialog(Form owner, Label status)
        {
            // Shown modally, so that its Cancel button closes it; the buttons report while it is open.
            using (var dialog = new FindReplaceDialog())
            {
                // One handler serves all three buttons, and the sender's Text says which one
                // fired. A Find click might show, for example, Find: "a" -> "b", case=True,
                // regexp=False.
                EventHandler show = (s, e) => status.Text = string.Format(
                    "{0}: \"{1}\" -> \"{2}\", case={3}, regexp={4}, word={5}, confirm={6}, {7}",
                    ((Button)s).Text, dialog.TargetString, dialog.ReplaceString, dialog.CaseSensitive,
                    dialog.UseRegExp, dialog.WholeWord, dialog.ReplaceBeforeConfirm, dialog.SearchDirection);
                dialog.FindButtonClick += show;
                dialog.ReplaceButtonClick += show;
                dialog.ReplaceAllButtonClick += show;
                // ShowDialog blocks until the dialog closes, and only then does the using block
                // dispose it.
                dialog.ShowDialog(owner);
            }
        }
    }
}
