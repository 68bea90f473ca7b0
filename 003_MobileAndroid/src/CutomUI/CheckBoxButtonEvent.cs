/*
 * Declares a callback carrying a CheckBoxButton and its new checked state.
 */
namespace Mobile.Android.CutomUI
{
    public delegate void CheckBoxButtonEvent(CheckBoxButton sender, bool isChecked);
}
