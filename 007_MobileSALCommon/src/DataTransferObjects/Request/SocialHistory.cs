/*
 * Records social-history answers as free strings, one per topic, including whether a child is
 * reaching milestones, so no answer format is enforced here.
 */
namespace Mobile.SAL.Common.DataTransferObjects.Request
{
    public class SocialHistory
    {
        public string AlcoholUse { get; set; }

        public string DrugUse { get; set; }

        public string ImmunizationsUpToDate { get; set; }

        public string RecentTravel { get; set; }

        public string TobaccoUse { get; set; }

        public string IsChildReachingMilestones { get; set; }

    }
}
