/*
 * Gives title classes two integer values: SYSTEM as zero and USERDEF as one.
 */
using Games.Title;

namespace Games.Title
{
	public enum TITLECLASS
    { 
        SYSTEM=0, 
        USERDEF=1, 
    }   
		
}
