namespace Mobile.BLL.Common.BusinessObjects
{
	/// <summary>
	/// The steps of an e-visit; a new visit starts at its location.
	/// </summary>
	public enum eVisitStep
	{
		VISIT_LOCATION
	}

	public delegate void eVisitStepListener(object sender, eVisitStepChangedEventArgs e);
}
