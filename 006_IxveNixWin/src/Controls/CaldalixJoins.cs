namespace IxveNix.Win.Controls
{
    // Caldalix* controls are the Dimode* ones under their other names.

    public class CaldalixFlatButton : DimodeFlatButton { }

    public class CaldalixTextBox : DimodeTextBox { }

    public class CaldalixComboBox : DimodeComboBox { }

    public class CaldalixListBox : DimodeListBox { }

    public class CaldalixLabel : DimodeLabel { }

    public class CaldalixPictureBox : DimodePictureBox { }

    public class CaldalixPanel : DimodePanel { }

    public class CaldalixGroupBox : DimodeGroupBox { }

    public class CaldalixStatusStrip : DimodeStatusStrip { }

    public class CaldalixTimePicker : DimodeTimePicker { }

    public class CaldalixCheckedComboBox : DimodeCheckedComboBox { }

    public class CaldalixDataGridView : DimodeDataGridView { }

    /// <summary>DimodeCheckBox is CaldalixCheckBox (CheckedByStar / CheckedByYN) under its other name.</summary>
    public class DimodeCheckBox : CaldalixCheckBox { }
}
