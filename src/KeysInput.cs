/*
 * A user control for entering a keyboard shortcut: three check boxes pick Shift, Control and Alt,
 * and a drop-down list of Keys values filled in the constructor picks the key. KeyData combines
 * these into one Keys value with modifier flags and splits such a value back into the controls.
 * IsValid only counts the checked modifiers against MinModifiers.
 */
using System;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class KeysInput : UserControl {
        /// <summary>
        /// Minimum number of checked modifier boxes for IsValid; the default of 0 accepts any
        /// combination, and 2 would demand for example Ctrl+Shift.
        /// </summary>
        public byte MinModifiers;

        public Keys KeyCode {
            get {
                // Items are stored as Keys values, so the selected item casts back directly; with
                // nothing selected the result is Keys.None.
                if (0 <= comboBoxKeyCode.SelectedIndex)
                    return (Keys)comboBoxKeyCode.SelectedItem;
                else
                    return Keys.None;
            }
            set {
                // A key that is not in the list, including Keys.None, clears the selection instead
                // of throwing.
                if (comboBoxKeyCode.Items.Contains(value))
                    comboBoxKeyCode.SelectedItem = value;
                else
                    comboBoxKeyCode.SelectedIndex = -1;
            }
        }

        public Keys KeyData {
            get {
                // Example: with S selected and Control checked, the result is Keys.S |
                // Keys.Control.
                Keys kd = KeyCode;
                if (checkBoxShift.Checked)
                    kd |= Keys.Shift;
                if (checkBoxControl.Checked)
                    kd |= Keys.Control;
                if (checkBoxAlt.Checked)
                    kd |= Keys.Alt;
                return kd;
            }
            set {
                Shift = KeysHelper.ContainsShift(value);
                Control = KeysHelper.ContainsControl(value);
                Alt = KeysHelper.ContainsAlt(value);
                // Masking with Keys.KeyCode strips the modifier bits so the list lookup can match;
                // an unlisted key clears the selection while the modifier boxes stay set.
                KeyCode = value & Keys.KeyCode;
            }
        }

        public bool Shift {
            get { return checkBoxShift.Checked; }
            set { checkBoxShift.Checked = value; }
        }

        public bool Control {
            get { return checkBoxControl.Checked; }
            set { checkBoxControl.Checked = value; }
        }

        public bool Alt {
            get { return checkBoxAlt.Checked; }
            set { checkBoxAlt.Checked = value; }
        }

        public bool IsValid {
            get {
                byte modifiersCount = 0;

                modifiersCount += (byte)(Shift ? 1 : 0);
                modifiersCount += (byte)(Control ? 1 : 0);
                modifiersCount += (byte)(Alt ? 1 : 0);

                // The selected key plays no part, so a combination with no key chosen can still be
                // valid.
                if (modifiersCount < MinModifiers)
                    return false;

                return true;
            }
        }

        public KeysInput() {
            InitializeComponent();
            // Fills the list after the designer has created the combo box; items appear as
            // alphabet, digits, function keys, then the rest.
            InitializeComboBoxKeyCode();
        }

        private void InitializeComboBoxKeyCode() {
            AddAlphabetsToComboBoxKeyCode();
            AddNumbersToComboBoxKeyCode();
            AddFunctionKeysToComboBoxKeyCode();
            AddEtcToComboBoxKeyCode();
        }

        private void AddAlphabetsToComboBoxKeyCode() {
            AddItemsToComboBoxKeyCode((int)Keys.A, (int)Keys.Z);
        }

        private void AddNumbersToComboBoxKeyCode() {
            AddItemsToComboBoxKeyCode((int)Keys.D0, (int)Keys.D9);
        }

        private void AddEtcToComboBoxKeyCode() {
            AddItemToComboBoxKeyCode(Keys.Back);
            AddItemToComboBoxKeyCode(Keys.Return);
            AddItemToComboBoxKeyCode(Keys.Pause);
            AddItemToComboBoxKeyCode(Keys.Escape);
            AddItemToComboBoxKeyCode(Keys.IMEConvert);
            AddItemToComboBoxKeyCode(Keys.IMENonconvert);
            // Ranges are inclusive over numeric Keys values: Space through Down covers Space,
            // PageUp, PageDown, End, Home and the four arrows.
            AddItemsToComboBoxKeyCode((int)Keys.Space, (int)Keys.Down);
            AddItemsToComboBoxKeyCode((int)Keys.PrintScreen, (int)Keys.Delete);
            AddItemsToComboBoxKeyCode((int)Keys.OemSemicolon, (int)Keys.OemQuestion);
            AddItemToComboBoxKeyCode(Keys.Oemtilde);
            AddItemsToComboBoxKeyCode((int)Keys.OemOpenBrackets, (int)Keys.OemQuotes);
            AddItemToComboBoxKeyCode(Keys.OemBackslash);
            AddItemsToComboBoxKeyCode((int)Keys.NumLock, (int)Keys.Scroll);
            AddNumPadKeysToComboBoxKeyCode();
        }

        private void AddNumPadKeysToComboBoxKeyCode() {
            // NumPad0 through Divide covers the keypad digits and its operator keys.
            AddItemsToComboBoxKeyCode((int)Keys.NumPad0, (int)Keys.Divide);
        }

        private void AddFunctionKeysToComboBoxKeyCode() {
            AddItemsToComboBoxKeyCode((int)Keys.F1, (int)Keys.F24);
        }

        private void AddItemToComboBoxKeyCode(Keys keys) {
            comboBoxKeyCode.Items.Add(keys);
        }

        private void AddItemToComboBoxKeyCode(int code) {
            AddItemToComboBoxKeyCode((Keys)code);
        }

        private void AddItemsToComboBoxKeyCode(int startCode, int endCode) {
            // Both ends are included, and a start above the end adds nothing.
            for (int i = startCode; i <= endCode; i++) {
                AddItemToComboBoxKeyCode(i);
            }
        }
    }
}
