/*
 * Check-box callback that receives a bool check state.
 */
namespace Brivanix.Map
{
   public delegate void CheckBoxValueChangedDelegate(bool isCheck);
}
