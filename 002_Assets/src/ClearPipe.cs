/*
 * Clears color and depth to black, as forward step -1.
 */
using UnityEngine;

public class ClearPipe : ForwardRenderPipe
{
    public void PreRender()
    {
        GL.Clear(true, true, Color.black, 1);
    }

    public int GetForwardOrder()
    {
        return -1;
    }


}
