/*
 * Declares a callback carrying a ReferenceDocumentListAdapter sender and a position.
 */
namespace Mobile.Android
{
    public delegate void ReferenceDocumentListAdapterEvent(ReferenceDocumentListAdapter sender, int position);
}
