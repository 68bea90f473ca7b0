/*
 * Declares a callback carrying an IdButton, a long id and a position.
 */
namespace Mobile.Android.CutomUI
{
    public delegate void IdButtonEvent(IdButton sender, long id, int position);
}
