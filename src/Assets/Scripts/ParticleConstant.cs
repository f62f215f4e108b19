/*
 * Spawns short-lived effect prefabs. ShowEffect instantiates one under a parent at a target's
 * world position and destroys it after one second. The upgrade effect is sized to a background
 * widget and drawn one depth above it. The win effect returns its sound offsets, one for each
 * medal.
 */
using UnityEngine;

public class ParticleConstant {
	private const float DURATION_EFFECT = 1f;
	//胜利特效的音效时间，每个勋章一次
	private static float[] TIME_EFFECT_WIN = new float[] {0f, 0.42f, 0.84f};

	public static void ShowEffectUpgradeAssistant(GameObject parent, Transform target, UIWidget background) {
		UIWidget effect = ShowEffect("Prefabs/Effect/EffectUpgradeAssistant", parent, target).GetComponent<UIWidget>();
		effect.width = background.width;
		effect.height = background.height;
		effect.depth = background.depth + 1;
	}

	public static float[] ShowEffectWin(GameObject parent, GameObject target) {
		ShowEffect("Prefabs/Effect/EffectWin", parent, target.transform);
		return TIME_EFFECT_WIN;
	}

	private static GameObject ShowEffect(string path, GameObject parent, Transform target) {
		GameObject effect = (GameObject)Object.Instantiate(Resources.Load(path));
		effect.transform.parent = parent.transform;
		effect.transform.position = target.position;
		effect.transform.localScale = new Vector3(1, 1, 1);
		Object.Destroy(effect, DURATION_EFFECT);
		return effect;
	}
}
