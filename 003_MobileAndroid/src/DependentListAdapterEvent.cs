/*
 * Declares a callback carrying a Patient and its index in a list.
 */
using Mobile.VELTALOR.Common;

namespace Mobile.Android
{
    public delegate void DependentListAdapterEvent(Patient patient, int index);
}
