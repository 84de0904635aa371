/*
 * Empty common base class shared by panel actions and event result handlers.
 */
using UnityEngine;
using MyMathf = SydeRel.MathfExtensions;

namespace Selsatia.Manager
{
    public class SugorokuEventBase
    {
    }
}
