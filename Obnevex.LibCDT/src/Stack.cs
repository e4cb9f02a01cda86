/*
 * Declares an internal type with no members beyond an empty constructor.
 */
using System.Collections;
using System.Collections.Generic;


namespace Obnevex.LibCDT;

internal class Stack
{


    public Stack()
    {

    }    
}
