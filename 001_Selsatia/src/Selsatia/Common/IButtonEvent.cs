/*
 * A button's input hooks as settable delegate properties. mCanRelease returns a bool; the others
 * are callbacks for press, release, drag over, drag start and end, hold and hover.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public interface IButtonEvent 
    {
        System.Func<bool>   mCanRelease { get; set; }
 		
        System.Action<bool> mPressed    { get; set; }
 		
        System.Action       mReleased   { get; set; }
 		
        System.Action<GameObject, bool> mDragOver  { get; set; }
         
        System.Action       mDragStart  { get; set; }
 		
        System.Action       mDragEnd    { get; set; }
 		
        System.Action       mHold       { get; set; }
 		
        System.Action<bool> mHover      { get; set; }
 
    }
}
