/*
 * Looks up the suit material by its id and assigns it as the shared material of every renderer
 * under the motor's rider.
 */
using UnityEngine;

//车衣材质
public class MaterialYiFuFactory
{
	private const string MATERIAL_PREFIX = "yifu_";

	//给车手穿上车衣
	public static void SetupForRace(MotorControl motor, YiFuPaintInfo info)
	{
		motor.playerMaterials = MaterialFactory.GetMaterial(MATERIAL_PREFIX + info.Id);
		foreach (Renderer r in motor.player.GetComponentsInChildren<Renderer>())
		{
			r.sharedMaterial = motor.playerMaterials;
		}
	}
}
