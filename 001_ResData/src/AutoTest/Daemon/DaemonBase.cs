/*
 * Declares an empty internal class in the AutoTest.Daemon namespace.
 */
using UnityEngine;

namespace AutoTest.Daemon
{
    class DaemonBase
    {
    }
}
