/*
 * Inflates one row per patient visit into a LinearLayout, showing the patient name, the visit
 * reason and the visit date. Each row's background depends on whether the visit is active.
 * FillList adds the visits in list order and does nothing if the context or layout is null.
 * Clicking a row's visit button raises ItemSelected with that visit's id.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Mobile.VELTALOR.Common;

namespace Mobile.Android.CutomUI
{
	public class VisitItemList
	{
		private readonly Activity _context;
		private readonly LinearLayout _linearLayout;
		private readonly string _layoutInflaterService;

		public event VisitItemListEvent ItemSelected;

		public VisitItemList(Activity context, LinearLayout linearLayout, string layoutInflaterService)
		{
			_context = context;
			_linearLayout = linearLayout;
			_layoutInflaterService = layoutInflaterService;
		}

		public void FillList(List<PatientVisit> visits)
		{
			if (_context != null && _linearLayout != null)
			{
				for (var index = 0; index < visits.Count; index++)
				{
					var visit = visits[index];
					AddToList(visit, index);
				}
			}
		}

		private void AddToList(PatientVisit visit, int position)
		{
			var layoutInflater = (LayoutInflater)_context.GetSystemService(_layoutInflaterService);
			// Inflated with no parent; the AddView call at the end attaches it to the list.
			var view = layoutInflater.Inflate(Resource.Layout.list_item_visit, null, true);

			var patientNameTextView = view.FindViewById<TextView>(Resource.Id.visitPatientNameTextView);
			patientNameTextView.Text = visit.PatientFullName;

			var visitReasonTextView = view.FindViewById<TextView>(Resource.Id.visitReasonTextView);
			visitReasonTextView.Text = visit.VisitReason;

			var visitDateTextView = view.FindViewById<TextView>(Resource.Id.visitDateTextView);
			// "d" is the current culture's short date pattern, so no time part is shown.
			visitDateTextView.Text = string.Format("{0:d}", visit.VisitDate);

			var visitButton = view.FindViewById<IdButton>(Resource.Id.visitButton);
			// The button carries the visit id so the click handler can report which visit was
			// chosen.
			visitButton.ItemId = visit.PatientVisitId;
			visitButton.IdButtonClicked += OnVisitClicked;
			visitButton.Position = position;

			var visitButtonLayout = view.FindViewById<IdButton>(Resource.Id.visitButton);
			var visitRelativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.visitRelativeLayout);

#pragma warning disable 618
			// Active visits get appointment_list_bg on both the row layout and the button, and
			// other visits get the _default drawable. JellyBean and later set the Background
			// property, older versions call SetBackgroundDrawable.
			if (visit.IsVisitActive)
			{
				if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
				{
					visitRelativeLayout.Background = view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg);
					visitButtonLayout.Background = view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg);
				}
				else
				{
					visitRelativeLayout.SetBackgroundDrawable(view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg));
					visitButtonLayout.SetBackgroundDrawable(view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg));
				}
			}
			else
			{
				if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
				{
					visitRelativeLayout.Background = view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg_default);
					visitButtonLayout.Background = view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg_default);
				}
				else
				{
					visitRelativeLayout.SetBackgroundDrawable(view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg_default));
					visitButtonLayout.SetBackgroundDrawable(view.Context.Resources.GetDrawable(Resource.Drawable.appointment_list_bg_default));
				}
			}
#pragma warning restore 618			

			_linearLayout.AddView(view);
		}

		/// <summary>
		/// Passes on only the id; the sender and the position are not forwarded.
		/// </summary>
		private void OnVisitClicked(IdButton sender, long id, int position)
		{
			if (ItemSelected != null)
			{
				ItemSelected(this, id);
			}
		}
	}
}
