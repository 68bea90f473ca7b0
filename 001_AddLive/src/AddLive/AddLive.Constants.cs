/*
 * Declares ALIssueCodes, an enum with explicit values one through four.
 */
namespace AddLive
{
    public enum ALIssueCodes
    {
	    ConnectionFrozen = 1,
	    CpuLoadHigh      = 2,
	    NetworkProblem   = 3,
	    LowBandWidth     = 4
    }

}
