/*
 * Parameterless click callback passed to IAButton.AddClickedCallback.
 */
namespace Brivanix.Map
{
   public delegate void ButtonClickedDelegate();
}
