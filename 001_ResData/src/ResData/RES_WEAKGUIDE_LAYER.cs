/*
 * Numbers three weak guide layers from 1 to 3, with ground first.
 */
namespace ResData {

    public enum RES_WEAKGUIDE_LAYER {
        RES_WEAKGUIDE_LAYER_GROUND = 1,
        RES_WEAKGUIDE_LAYER_POPUPMIDDLE = 2,
        RES_WEAKGUIDE_LAYER_POPUPTOP = 3,
    }
}
