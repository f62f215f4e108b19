/*
 * Holds per-map Inspector data: the minimap texture, the scene extents it covers, and the prop
 * point container. RaceManager hands it to the minimap.
 */
using UnityEngine;

//地图资源：小地图贴图和它对应的场景范围，道具点
public class RaceResource : MonoBehaviour
{
	public Texture2D mapTexture;        //小地图贴图
	public float spaceWidth;            //小地图显示区域在贴图上的宽度(像素)
	public float leftOffset;            //场景原点到地图左边的距离
	public float rightOffset;           //场景原点到地图右边的距离
	public float topOffset;             //场景原点到地图上边的距离
	public PropPointContainer propPointContainer;   //道具点
}
