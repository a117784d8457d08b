// Small replacement of the DevExpress.XtraEditors controls that the HPS panel uses, which can't be
// had here. Each control is the plain WinForms control beneath it; only the members the panel
// calls are added.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class LabelControl : Label { }

    public class SimpleButton : Button { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => SuspendLayout();

        void ISupportInitialize.EndInit() => ResumeLayout();
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // Unbounded until MinValue or MaxValue is set.
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties = new RepositoryItemSpinEdit(this);
        }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get => Value;
            set => Value = Convert.ToDecimal(value);
        }
    }

    /// <summary>The settings of a SpinEdit, applied to the editor they belong to.</summary>
    public class RepositoryItemSpinEdit : ISupportInitialize
    {
        private readonly NumericUpDown _editor;

        internal RepositoryItemSpinEdit(NumericUpDown editor)
        {
            _editor = editor;
            Mask = new MaskProperties(editor);
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public MaskProperties Mask { get; }

        public decimal Increment
        {
            get => _editor.Increment;
            set => _editor.Increment = value;
        }

        public decimal MinValue
        {
            get => _editor.Minimum;
            set => _editor.Minimum = value;
        }

        public decimal MaxValue
        {
            get => _editor.Maximum;
            set => _editor.Maximum = value;
        }

        void ISupportInitialize.BeginInit() => ((ISupportInitialize)_editor).BeginInit();

        void ISupportInitialize.EndInit() => ((ISupportInitialize)_editor).EndInit();
    }

    public class MaskProperties
    {
        private readonly NumericUpDown _editor;
        private string _editMask;

        internal MaskProperties(NumericUpDown editor)
        {
            _editor = editor;
        }

        /// <summary>A numeric mask such as "n3": shown with that many decimals.</summary>
        public string EditMask
        {
            get => _editMask;
            set
            {
                _editMask = value;
                _editor.DecimalPlaces = int.Parse(value.Substring(1));
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }
}
