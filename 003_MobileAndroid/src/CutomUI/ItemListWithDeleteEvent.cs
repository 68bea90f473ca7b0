/*
 * Declares two delegates with the same sender-and-id signature for ItemListWithDelete.
 */
namespace Mobile.Android.CutomUI
{
    public delegate void ItemListWithDeleteEvent(ItemListWithDelete sender, long id);
    public delegate void ItemListWithDeleteTouchEvent(ItemListWithDelete sender, long id);
}
