// Stand-in for the Syncfusion WPF controls (a paid library that cannot be had here): plain WPF
// controls with only the members this program uses.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Shared")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Controls.Input")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.TreeGrid")]

namespace Syncfusion.Windows.Shared
{
    /// <summary>
    /// The body is empty, so the window keeps the standard system title bar and border, unlike
    /// Syncfusion's ChromelessWindow, which draws its own chrome.
    /// </summary>
    public class ChromelessWindow : Window
    {
    }

    /// <summary>
    /// A date picker whose DateTime raises DateTimeChanged.
    /// </summary>
    public class DateTimeEdit : DatePicker
    {
        public static readonly DependencyProperty DateTimeProperty = DependencyProperty.Register("DateTime", typeof(DateTime?), typeof(DateTimeEdit),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                var edit = (DateTimeEdit)d;
                edit.SelectedDate = (DateTime?)e.NewValue;
                edit.DateTimeChanged?.Invoke(d, e);
            }));

        public DateTimeEdit()
        {
            SelectedDateChanged += (s, e) => DateTime = SelectedDate;
        }

        public event PropertyChangedCallback DateTimeChanged;

        public DateTime? DateTime
        {
            get => (DateTime?)GetValue(DateTimeProperty);
            set => SetValue(DateTimeProperty, value);
        }
    }

    /// <summary>
    /// A text box for a whole number; Value follows the text and raises ValueChanged.
    /// </summary>
    public class IntegerTextBox : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(long?), typeof(IntegerTextBox),
            new FrameworkPropertyMetadata((long?)0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                var box = (IntegerTextBox)d;
                if (long.TryParse(box.Text, out long shown) ? shown != (long?)e.NewValue : e.NewValue != null)
                    box.Text = e.NewValue?.ToString();
                box.ValueChanged?.Invoke(d, e);
            }));

        public IntegerTextBox()
        {
            Text = "0";
            // Any text can be typed here, and text that does not parse, including empty text, sets
            // Value to 0, whereas Syncfusion's IntegerTextBox accepts only numeric input.
            TextChanged += (s, e) => Value = long.TryParse(Text, out long value) ? value : 0;
        }

        public event PropertyChangedCallback ValueChanged;

        public long? Value
        {
            get => (long?)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }
    }
}

namespace Syncfusion.Windows.Controls.Input
{
    public class SfTextBoxExt : TextBox
    {
    }
}

namespace Syncfusion.Windows.Tools.Controls
{
    public enum SizeMode
    {
        Normal,
    }

    /// <summary>
    /// A button showing its Label; when IsCheckable a click toggles IsChecked.
    /// </summary>
    public class ButtonAdv : Button
    {
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(ButtonAdv),
            new PropertyMetadata(null, (d, e) => ((ButtonAdv)d).Content = e.NewValue));
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(ButtonAdv),
            new PropertyMetadata(false, (d, e) => ((ButtonAdv)d).RaiseEvent(new RoutedEventArgs((bool)e.NewValue ? CheckedEvent : UncheckedEvent))));
        public static readonly RoutedEvent CheckedEvent = EventManager.RegisterRoutedEvent("Checked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ButtonAdv));
        public static readonly RoutedEvent UncheckedEvent = EventManager.RegisterRoutedEvent("Unchecked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ButtonAdv));

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        /// <summary>
        /// The value is stored but never changes the layout in this stub, unlike Syncfusion's
        /// ButtonAdv, where SizeMode switches between small, normal and large appearances.
        /// </summary>
        public SizeMode SizeMode { get; set; }
        public bool IsCheckable { get; set; }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public event RoutedEventHandler Checked
        {
            add => AddHandler(CheckedEvent, value);
            remove => RemoveHandler(CheckedEvent, value);
        }

        public event RoutedEventHandler Unchecked
        {
            add => AddHandler(UncheckedEvent, value);
            remove => RemoveHandler(UncheckedEvent, value);
        }

        protected override void OnClick()
        {
            if (IsCheckable)
                IsChecked = !IsChecked;
            base.OnClick();
        }
    }

    public class ComboBoxAdv : ComboBox
    {
    }

    /// <summary>
    /// A menu whose one heading, the Label, drops down the items of its DropDownMenuGroup.
    /// </summary>
    public class DropDownButtonAdv : Menu
    {
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(DropDownButtonAdv),
            new PropertyMetadata(null, (d, e) => ((DropDownButtonAdv)d).ShowLabel()));

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            ShowLabel();
        }

        void ShowLabel()
        {
            foreach (var group in Items)
                if (group is DropDownMenuGroup menuGroup)
                    menuGroup.Header = Label;
        }
    }

    public class DropDownMenuGroup : MenuItem
    {
    }

    public class DropDownMenuItem : MenuItem
    {
    }
}
