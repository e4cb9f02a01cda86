/*
 * Declares an internal queue type that holds no state.
 */
namespace Obnevex.LibCDT.Projects;

internal class StackingProjectQueue
{

    
    
    public StackingProjectQueue() 
    {
    }


}
