// Stand-in for Java.Lang.ICharSequence (Mono.Android): text that widgets take (spanned or editable text).
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
	}
}
