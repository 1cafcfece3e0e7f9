/*
 * Keeps a form's size, location and window state across runs. A component bound to a form restores
 * the saved state when the form loads and saves it when the form closes. Storage goes through a
 * pluggable IFixer, by default an XML file. The Load and FormClosed handlers are attached whenever
 * Target is set outside design mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Velnelia.Windows.Forms
{
    public class FormStateFixer : Component
    {
        #region gen by VS

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion

        #region public

        private IFixer fixer = new XMLFixer();

        public FormStateFixer()
        {
            InitializeComponent();
        }

        public FormStateFixer(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        [Browsable(true)]
        public Form Target
        {
            get { return target; }
            set { SetTarget(value); }
        }

        /// <summary>
        /// At design time only the reference is stored, so the designer never gets handlers. At run
        /// time the handlers move from the old form to the new one, and assigning the same form
        /// again returns early so they are not attached twice.
        /// </summary>
        private void SetTarget(Form value)
        {
            if (DesignMode) { target = value; return; }
            if (target == value) { return; }
            if (target != null) { RemoveEventsFromTarget(); }
            target = value;
            if (target != null) { AddEventsToTarget(); }
        }

        [Browsable(false)]
        public IFixer Fixer
        {
            get { return fixer; }
            set { fixer = value; }
        }


        #endregion  /* public */

        #region private

        private Form target;

        private void RemoveEventsFromTarget()
        {
            target.Load -= FormLoad;
            target.FormClosed -= FormClosed;
        }

        private void AddEventsToTarget()
        {
            target.Load += FormLoad;
            target.FormClosed += FormClosed;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            Restore();
        }

        private void Restore()
        {
            fixer.Restore(target);
        }

        private void FormClosed(object sender, EventArgs e)
        {
            Save();
        }

        private void Save()
        {
            FormState state = GetFormstate();
            fixer.Save(state);
        }

        private FormState GetFormstate()
        {
            FormState state = new FormState();
            state.WindowState = target.WindowState;
            // The form is set back to Normal before Size and Location are read, so a maximized or
            // minimized form records its normal bounds. The original WindowState is already kept
            // in the snapshot for restoring.
            if (target.WindowState != FormWindowState.Normal) { target.WindowState = FormWindowState.Normal; }
            state.Size = target.Size;
            state.Location = target.Location;
            return state;

        }

        #endregion  /* private */


        /// <summary>
        /// Plain snapshot for XmlSerializer, which needs the public parameterless constructor and
        /// the read/write properties.
        /// </summary>
        public class FormState
        {
            public Size Size
            {
                get { return size; }
                set { size = value; }
            }
            private Size size;

            public Point Location
            {
                get { return location; }
                set { location = value; }
            }
            private Point location;

            public FormWindowState WindowState
            {
                get { return windowState; }
                set { windowState = value; }
            }
            private FormWindowState windowState;

            public FormState()
            {
            }
        }

        /// <summary>
        /// Storage strategy: Save receives a snapshot taken when the form closes, and Restore
        /// applies a stored one directly to the form when it loads.
        /// </summary>
        public interface IFixer
        {
            void Save(FormState state);
            void Restore(Form target);
        }

        public class XMLFixer : IFixer
        {
            public string FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }

            /// <summary>
            /// The name is relative, so the file is resolved against the process's current
            /// directory.
            /// </summary>
            private string fileName = "Windowstate.xml";


            public Encoding Encoding
            {
                get { return encoding; }
                set { encoding = value; }
            }

            private Encoding encoding = Encoding.UTF8;

            /// <summary>
            /// Created once per fixer and reused for every Save and Restore.
            /// </summary>
            private XmlSerializer serializer = new XmlSerializer(typeof(FormState));

            public void Save(FormState state)
            {
                // Passing false overwrites the file, so each save replaces the whole previous
                // state.
                using (TextWriter writer = new StreamWriter(fileName, false, encoding))
                {
                    serializer.Serialize(writer, state);
                }
            }

            public void Restore(Form target)
            {
                // When no file has been written yet, the form keeps its designer bounds.
                if (!File.Exists(fileName)) { return; }
                FormState state = LoadState();
                SetState(target, state);
            }

            private static void SetState(Form target, FormState state)
            {
                // Size and Location are applied before WindowState, so a form restored as
                // maximized still has its saved normal bounds to return to.
                target.Size = state.Size;
                target.Location = state.Location;
                target.WindowState = state.WindowState;
            }

            private FormState LoadState()
            {
                FormState state;
                // DTDs are rejected and no resolver is set, so reading the file pulls in no
                // external entities.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (TextReader reader = new StreamReader(fileName, encoding))
                using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                {
                    state = (FormState)serializer.Deserialize(xmlReader);
                }
                return state;
            }
        }
    }
}
