/*
 * Hides a prop when it is eaten and turns it back on five seconds later, through a coroutine that
 * runs on this container.
 */
using System.Collections;
using UnityEngine;

//道具点：道具被吃掉后隐藏，过一会儿再出现
public class PropPointContainer : MonoBehaviour
{
	private const float RESPAWN_TIME = 5f;

	public void Eat(GameObject prop)
	{
		prop.SetActive(false);
		StartCoroutine(Respawn(prop));
	}

	private IEnumerator Respawn(GameObject prop)
	{
		yield return new WaitForSeconds(RESPAWN_TIME);
		prop.SetActive(true);
	}
}
