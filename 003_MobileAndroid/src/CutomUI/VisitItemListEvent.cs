/*
 * Declares a callback carrying a VisitItemList sender and a long id.
 */
namespace Mobile.Android.CutomUI
{
    public delegate void VisitItemListEvent(VisitItemList sender, long id);
}
