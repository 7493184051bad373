/*
 * Gives named indices for nav mesh areas, with a default at 0 and the rest from 3 to 10, which
 * leaves 1 and 2 unnamed.
 */
namespace ResData
{
    public enum RES_MVOE_SYNC_NAV_MESH_INDEX
    {
        RES_MVOE_SYNC_NAV_MESH_INDEX_DEFAULT = 0,
        RES_MVOE_SYNC_NAV_MESH_INDEX_SAFE_AREA = 3,
        /// <summary>
        /// The six BLOCK_ROAD members take the consecutive values 4 to 9.
        /// </summary>
        RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD1 = 4,
        RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD2 = 5,
        RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD3 = 6,
        RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD4 = 7,
        RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD5 = 8,
        RES_MVOE_SYNC_NAV_MESH_INDEX_BLOCK_ROAD6 = 9,
        RES_MVOE_SYNC_NAV_MESH_INDEX_SAFE_AREA_2 = 10,
    }
}
