/*
 * Declares MyAction, a delegate for handlers that take one EventArg and return nothing.
 */
using UnityEngine;

namespace AutoTest
{
    public delegate void MyAction(EventArg arg);
}
