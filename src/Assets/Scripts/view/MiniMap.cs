/*
 * Draws a scrolling, rotating minimap around the player's racer and places markers for the other
 * racers. Setup must run first: it stores the race manager and fits the map texture to a window
 * spaceWidth pixels wide on the first child's renderer. It also works out the pixel scale and
 * origin and creates one marker per non-hero slot. Each Update then turns the map against the
 * racer's yaw, slides the texture offset to the racer's position, and shows nearby opponents at
 * scaled offsets.
 */
using System;
using UnityEngine;

public class MiniMap : MonoBehaviour
{
	private const float AIPOSITION_LOCALSCALE = 0.1f;

	private const float aiRadius = 25f;

	public GameObject aiObject;

	private Texture mapTexture;

	private Transform mapTransform;

	private float spaceWidth;

	private float orgX;

	private float orgY;

	private float scaleFactor;

	private Vector2 scale;

	private Vector2 offset;

	private Material material;

	private RaceManager raceMgr;

	/// <summary>
	/// Racer rotation from the previous frame, starting at zero; Update rotates the map by the
	/// change in yaw only.
	/// </summary>
	private Vector3 preAngels;

	/// <summary>
	/// Indexed by racer slot; the hero's slot stays null.
	/// </summary>
	private Transform[] aiTransforms;

	private float aiScale;

	public void Setup(RaceResource res, RaceManager rm)
	{
		this.raceMgr = rm;
		this.spaceWidth = res.spaceWidth;
		this.mapTexture = res.mapTexture;
		if (this.mapTransform == null)
		{
			this.mapTransform = base.transform.GetChild(0);
		}
		this.material = this.mapTransform.renderer.sharedMaterial;
		if (this.mapTexture)
		{
			this.material.mainTexture = this.mapTexture;
			// The texture scale shows a spaceWidth-pixel window: spaceWidth 256 on a 1024-wide
			// texture gives 0.25.
			this.scale = new Vector2(this.spaceWidth / this.mapTexture.width, this.spaceWidth / this.mapTexture.height);
			this.material.mainTextureScale = this.scale;
			// Pixels per world unit, spreading the texture width beyond one window over leftOffset
			// + rightOffset: (1024 − 256) / 768 = 1. orgX and orgY are the pixel position of the
			// world origin, half a window in from the edge plus the scaled offset.
			this.scaleFactor = (this.mapTexture.width - this.spaceWidth) / (res.leftOffset + res.rightOffset);
			this.orgX = this.spaceWidth / 2f + res.leftOffset * this.scaleFactor;
			this.orgY = this.spaceWidth / 2f + res.topOffset * this.scaleFactor;
		}
		int playerCount = RaceManager.GetPlayerCount();
		this.aiTransforms = new Transform[playerCount];
		for (int i = 0; i < playerCount; i++)
		{
			if (i != RaceManager.heroPosition)
			{
				GameObject aiMarker = UnityEngine.Object.Instantiate(this.aiObject) as GameObject;
				aiMarker.transform.parent = this.mapTransform;
				aiMarker.transform.localPosition = Vector3.zero;
				aiMarker.transform.localEulerAngles = Vector3.zero;
				aiMarker.transform.localScale = new Vector3(0.15f, 0.15f, 0.15f);
				this.aiTransforms[i] = aiMarker.transform;
			}
		}
		// Converts world distance to marker local units. Without a texture, scaleFactor stays 0,
		// so aiScale is 0 and every marker sits at the map centre.
		this.aiScale = this.scaleFactor / (this.spaceWidth * AIPOSITION_LOCALSCALE);
	}

	private void OnDestroy()
	{
		// The material is the shared one, so its texture is cleared to keep this race's map off
		// every renderer using it.
		this.mapTransform.renderer.sharedMaterial.mainTexture = null;
		this.mapTexture = null;
	}

	/// <summary>
	/// Computes the same pixel and UV positions that Update uses for a world point, and only writes
	/// them to the log.
	/// </summary>
	private void TranslatePosition(Vector2 pos)
	{
		float x = this.orgX + pos.x * this.scaleFactor;
		float y = this.orgY - pos.y * this.scaleFactor;
		Debug.Log("translate pos:" + pos + "=>" + x + "," + y);
		x = (this.orgX + pos.x * this.scaleFactor - this.spaceWidth / 2f) / this.mapTexture.width;
		y = 1f - (this.orgY - pos.y * this.scaleFactor + this.spaceWidth / 2f) / this.mapTexture.height;
		Debug.Log("translate pos2:" + pos + "=>" + x + "," + y);
	}

	private void Update()
	{
		Vector3 eulerAngles = this.raceMgr.racer.transform.eulerAngles;
		this.mapTransform.Rotate(0f, this.preAngels.y - eulerAngles.y, 0f);
		this.preAngels = eulerAngles;
		Vector3 position = this.raceMgr.racer.transform.position;
		if (this.mapTexture)
		{
			// The offset is the UV of the window's lower-left corner: x is the racer's pixel minus
			// half a window, divided by the width. y is flipped because world z grows up the map
			// while pixel rows grow down, and UV v grows up.
			this.offset.x = (this.orgX + position.x * this.scaleFactor - this.spaceWidth / 2f) / this.mapTexture.width;
			this.offset.y = 1f - (this.orgY - position.z * this.scaleFactor + this.spaceWidth / 2f) / this.mapTexture.height;
			this.material.mainTextureOffset = this.offset;
		}
		if (this.raceMgr.Status != RaceStatus.Stoped)
		{
			int playerCount = this.raceMgr.PlayerCount;
			for (int i = 0; i < playerCount; i++)
			{
				if (i != RaceManager.heroPosition)
				{
					Vector3 aiPosition = this.raceMgr.motors[i].transform.position;
					// The marker position is the hero-minus-opponent offset in marker units,
					// lifted to 0.1 on y. A marker shows only while its squared length, including
					// that 0.01, stays under 25, which is a distance under 5.
					aiPosition.x = (position.x - aiPosition.x) * this.aiScale;
					aiPosition.z = (position.z - aiPosition.z) * this.aiScale;
					aiPosition.y = 0.1f;
					if (aiPosition.sqrMagnitude < aiRadius)
					{
						this.aiTransforms[i].gameObject.SetActive(true);
						this.aiTransforms[i].localPosition = aiPosition;
					}
					else
					{
						this.aiTransforms[i].gameObject.SetActive(false);
					}
				}
			}
			return;
		}
		// Once the race stops, every opponent marker is shown at its last position.
		int count = RaceManager.GetPlayerCount();
		for (int j = 0; j < count; j++)
		{
			if (j != RaceManager.heroPosition)
			{
				this.aiTransforms[j].gameObject.SetActive(true);
			}
		}
	}
}
