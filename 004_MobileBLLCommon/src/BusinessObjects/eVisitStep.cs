namespace Mobile.BLL.Common.BusinessObjects
{
	/// <summary>
	/// The steps of an e-visit, one per step screen: location, who and why, patient file, pharmacy,
	/// payment.
	/// </summary>
	public enum eVisitStep
	{
		VISIT_LOCATION,
		VISIT_WHO_WHY,
		VISIT_PATIENT_FILE,
		VISIT_PHARMACY,
		VISIT_PAYMENT
	}

	public delegate void eVisitStepListener(object sender, eVisitStepChangedEventArgs e);
}
