/*
 * Declares a callback that receives only the ToggleButtonImages that raised it.
 */
namespace Mobile.Android.CutomUI
{
    public delegate void ToggleButtonImagesEvent(ToggleButtonImages sender);
}
