/*
 * Builds a vertical list of yes/no question rows inside a caller-supplied LinearLayout and binds
 * each row's radio buttons to its SocialHistoryQuestion. FillList clears the layout and inflates
 * one row per question. Each row's label comes from the string resource named by the lower-cased
 * question key, and its starting choice comes from the question value. Picking Yes or No replaces
 * the question's key-value pair, so the caller's own question objects carry the answers.
 * SetEditMode later enables or disables every row's radio buttons.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Mobile.VELTALOR.Common;

namespace Mobile.Android.CutomUI
{
    public class SocialHistoryList
    {
        public SocialHistoryList(Activity context, LinearLayout linearLayout, string layoutInflaterService) 
        {
            _context = context;
            _linearLayout = linearLayout;
            _layoutInflaterService = layoutInflaterService;
        }

        /// <summary>
        /// Call this function to fill list with data.
        /// </summary>
        /// <param name="questions"></param>
        public void FillList(List<Mobile.VELTALOR.Common.SocialHistoryQuestion> questions)
        {
            // When any input is null nothing happens and existing rows stay; otherwise old rows
            // are removed first, so repeated calls do not duplicate questions.
            if (_context != null && _linearLayout != null && questions != null)
            {

                _linearLayout.RemoveAllViews();
                foreach (Mobile.VELTALOR.Common.SocialHistoryQuestion question in questions)
                {
                    AddToList(question);
                }
            }
        }


        public void SetEditMode(bool editable)
        {
            // Walks every child row of the layout; a row that lacks either button is skipped for
            // that button.
            for (int index = 0; index < _linearLayout.ChildCount; index++)
            {
                var child = _linearLayout.GetChildAt(index);

                RadioButton rbYes = child.FindViewById<RadioButton>(Resource.Id.rbYes);
                if (rbYes != null)
                    rbYes.Enabled = editable;

                RadioButton rbNo = child.FindViewById<RadioButton>(Resource.Id.rbNo);
                if (rbNo != null)
                    rbNo.Enabled = editable;

            }
        }



        #region Private Methods

        /// <summary>
        /// Add single question to list.
        /// </summary>
        /// <param name="question"></param>
        private void AddToList(Mobile.VELTALOR.Common.SocialHistoryQuestion question)
        {
            // The inflater is looked up by the service name given to the constructor.
            LayoutInflater inflater = (LayoutInflater)_context.GetSystemService(_layoutInflaterService);

            // With a null root the attachToRoot flag has no effect; the row is attached by AddView
            // at the end.
            View view = inflater.Inflate(Resource.Layout.Social_History_Item, (ViewGroup)null, true);

            TextView text = view.FindViewById<TextView>(Resource.Id.question);
            // For example, a key "Smoking" looks up the string resource named "smoking".
            text.Text = GetStringResourceByName(question.KVP.Key.ToLowerInvariant());

            RadioGroup rb = view.FindViewById<RadioGroup>(Resource.Id.radioGroup);
            // Clearing first means a value that is neither positive nor negative leaves both
            // buttons unchecked.
            rb.ClearCheck();

            if (ExamValues.IsPositive(question.KVP.Value))
                rb.Check(Resource.Id.rbYes);
            else if(ExamValues.IsNegative(question.KVP.Value))
                rb.Check(Resource.Id.rbNo);


            // The handler is attached after the initial Check calls, so setting the starting state
            // does not rewrite the question.
            rb.CheckedChange += (object sender, RadioGroup.CheckedChangeEventArgs e) =>
            {
                if (e.CheckedId == Resource.Id.rbYes)
                {
                    question.KVP = new KeyValuePair<string, string>(question.KVP.Key, ExamValues.SocialHistoryPositive);
                } 
                else if (e.CheckedId == Resource.Id.rbNo)
                {
                    question.KVP = new KeyValuePair<string, string>(question.KVP.Key, ExamValues.SocialHistoryNegative);
                }
            };

        	_linearLayout.AddView(view);
        }
        private string GetStringResourceByName(string name) 
        {
            // GetIdentifier returns 0 for an unknown name, and GetString then throws; neither this
            // method nor FillList catches it.
            int resourceId = _context.Resources.GetIdentifier(name, "string", _context.PackageName);
            return _context.GetString(resourceId);
        }
        #endregion

        #region Member Variables

        private readonly Activity _context;
        private readonly LinearLayout _linearLayout;
        private readonly string _layoutInflaterService;

        #endregion
    }
}
