/*
 * Builds a vertical list of removable rows inside a LinearLayout from medications, allergies or
 * medical conditions, either all at once through FillList or one at a time through AddItem. Each
 * row's remove button holds the item's id and a position, which must equal the row's child index
 * in the layout. A remove click deletes the row and its RemoveButtons entry, renumbers the
 * remaining buttons and raises ItemRemoved with the id. Rows with a detail line also raise
 * ItemTouched when a touch is released.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.VELTALOR.Common;
using Java.Lang;

namespace Mobile.Android.CutomUI
{
	public class ItemListWithDelete
	{
		private readonly Activity _context;
		private readonly LinearLayout _linearLayout;
		/// <summary>
		/// Name of the system service passed to GetSystemService to get the LayoutInflater for each
		/// row.
		/// </summary>
		private readonly string _layoutInflaterService;

		/// <summary>
		/// Set by a remove click and read straight after by the removal step, so these fields only
		/// hold the last click.
		/// </summary>
		private long _idToRemove;
		private int _positionToRemove;
		/// <summary>
		/// Kept in the same order as the layout's children, one button per row; removal deletes
		/// entries by row position in both.
		/// </summary>
		private readonly List<IdButton> _removeButtons;

		public event ItemListWithDeleteEvent ItemRemoved;
		public event ItemListWithDeleteTouchEvent ItemTouched;

		public List<IdButton> RemoveButtons
		{
			get { return _removeButtons; }
		}

		public ItemListWithDelete(Activity context, LinearLayout linearLayout, string layoutInflaterService)
		{
			_context = context;
			_linearLayout = linearLayout;
			_layoutInflaterService = layoutInflaterService;

			_removeButtons = new List<IdButton>();
		}

		/// <summary>
		/// Positions are the list indexes, so the layout is expected to start empty; a null context
		/// or layout makes this do nothing.
		/// </summary>
		public void FillList(List<Medication> medications)
		{
			if (_context != null && _linearLayout != null)
			{
				for (var index = 0; index < medications.Count; index++)
				{
					var medication = medications[index];
					AddToListWithDetail(medication.Description, GetFormattedMedicationDetails(medication), medication.MedicationId, index);
				}
			}
		}

		public void FillList(List<Allergy> allergies)
		{
			if (_context != null && _linearLayout != null)
			{
				for (var index = 0; index < allergies.Count; index++)
				{
					var allergy = allergies[index];
					AddToListWithDetail(allergy.Description, allergy.Reaction, allergy.AllergyId, index);
				}
			}
		}

		public void FillList(List<MedicalCondition> medicalConditions)
		{
			if (_context != null && _linearLayout != null)
			{
				for (var index = 0; index < medicalConditions.Count; index++)
				{
					var medicalCondition = medicalConditions[index];
					AddToListWithNoDetail(medicalCondition.Description, medicalCondition.MedicalConditionId, index);
				}
			}
		}

		/// <summary>
		/// Records the id and position that the clicked button reports, then removes that row at
		/// once.
		/// </summary>
		private void OnRemoveMedicationClicked(IdButton sender, long id, int position)
		{
			_idToRemove = id;
			_positionToRemove = position;
			OnConfirmRemoveMedicalCondition();
		}

		private void OnConfirmRemoveMedicalCondition()
		{
			if (_linearLayout != null)
			{
				// The view and the button entry are removed at the same index to keep the two in
				// step, e.g. removing position 1 from rows 0,1,2 leaves the old row 2 as child 1.
				_linearLayout.RemoveViewAt(_positionToRemove);
				_removeButtons.RemoveAt(_positionToRemove);
				var index = 0;
				var view = _linearLayout.GetChildAt(index);

				// Renumbers every remaining button to its new child index so later clicks remove
				// the right row; GetChildAt returns null past the last child, which ends the loop.
				while (view != null)
				{
					var button = view.FindViewById<IdButton>(Resource.Id.medicationRemoveButton);
					button.Position = index;
					index++;
					view = _linearLayout.GetChildAt(index);
				}

				if (ItemRemoved != null)
				{
					ItemRemoved(this, _idToRemove);
				}
			}
		}

		/// <summary>
		/// Returns "dosage, frequency name", e.g. dosage 10 mg with frequency Daily gives "10 mg,
		/// Daily". Returns null when there are no session patient details, no matching frequency,
		/// or any exception; null makes the row show the red prompt.
		/// </summary>
		private string GetFormattedMedicationDetails(Medication medication)
		{
			string details = null;

			try
			{
				var patientDetails = ApplicationSession.Instance.PatientDetails;

				if (patientDetails != null)
				{
					var frequencyDirections = patientDetails.MedicationFrequencies.Find(f => f.Id == medication.MedicationFrequencyDirectionsId);
					
					if (frequencyDirections != null)
					{
						details = string.Format("{0}, {1}", medication.Dosage, frequencyDirections.Name);
					}
				}
			}
			catch (System.Exception)
			{
				details = null;
			}

			return details;
		}

		private void AddToListWithDetail(string desc, string detail, long id, int position)
		{
			AddToList(desc, detail, id, position, true);
		}

		private void AddToListWithNoDetail(string desc, long id, int position)
		{
			AddToList(desc, null, id, position);
		}

		/// <summary>
		/// showDetail defaults to false, so only the with-detail path shows the second line and
		/// makes the row touchable.
		/// </summary>
		private void AddToList(string desc, string detail, long id, int position, bool showDetail = false)
		{
			var layoutInflater = (LayoutInflater)_context.GetSystemService(_layoutInflaterService);

			var view = layoutInflater.Inflate(Resource.Layout.list_item_remove, null, true);


			var descriptionTextView = view.FindViewById<TextView>(Resource.Id.medicationDescriptionTextView);
			descriptionTextView.Text = desc;
			var detailTextView = view.FindViewById<TextView>(Resource.Id.medicationDetailTextView);
			detailTextView.Text = detail;
			
			if(showDetail)
			{
				detailTextView.Visibility = ViewStates.Visible;

				// An empty or whitespace detail is replaced by a red prompt to tap the row.
				if (string.IsNullOrWhiteSpace(detail))
				{
					detailTextView.Text = "Tap to edit details.";
					detailTextView.SetTextColor(Color.Red);
				}
				else
				{
					detailTextView.SetTextColor(Color.Black);
					detailTextView.Text = detail;
				}

				// Fires only on the Up action, so one press-and-release raises ItemTouched once
				// rather than also on down and move events.
				view.Touch += (sender, e) =>
					{
						if (e.Event.Action == MotionEventActions.Up)
						{
							if (ItemTouched != null)
							{
								ItemTouched(this, id);
							}
						}
					};
			}
			else
			{
				detailTextView.Visibility = ViewStates.Gone;
			}


			var removeButton = view.FindViewById<IdButton>(Resource.Id.medicationRemoveButton);
			removeButton.ItemId = id;
			removeButton.IdButtonClicked += OnRemoveMedicationClicked;
			removeButton.Position = position;

			_removeButtons.Add(removeButton);

			_linearLayout.AddView(view);
		}

		public void AddItem(Medication medication)
		{
			if (_linearLayout != null)
			{
				var id = medication.MedicationId;
				// ChildCount is the next child index, so the new row's position matches the place
				// where AddView puts it.
				var position = _linearLayout.ChildCount;
				AddToListWithDetail(medication.Description, GetFormattedMedicationDetails(medication), id, position);
			}
		}

		public void AddItem(Allergy allergy)
		{
			if (_linearLayout != null)
			{
				var id = allergy.AllergyId;
				var position = _linearLayout.ChildCount;
				AddToListWithDetail(allergy.Description, allergy.Reaction, id, position);
			}
		}

		public void AddItem(MedicalCondition medicalCondition)
		{
			if (_linearLayout != null)
			{
				var id = medicalCondition.MedicalConditionId;
				var position = _linearLayout.ChildCount;
				AddToListWithNoDetail(medicalCondition.Description, id, position);
			}
		}
	}
}
