/*
 * Carries an eVisitStep value to event handlers; the step is set once in the constructor and is
 * read-only afterward.
 */
namespace Mobile.BLL.Common.BusinessObjects
{
    public class eVisitStepChangedEventArgs: System.EventArgs
    {
        private readonly eVisitStep _step;
        public eVisitStepChangedEventArgs(eVisitStep step)
        {
            _step = step;
        }

        public eVisitStep Step
        {
            get { return _step; }
        }
    }
}
