/*
 * Hands out one Diffuse material per name, creating and caching it on the first request.
 * ReleaseAll destroys every cached material and empties the cache, so later requests create fresh
 * ones.
 */
using System.Collections.Generic;
using UnityEngine;

//材质工厂：按名字缓存创建的材质
public class MaterialFactory
{
	private static Dictionary<string, Material> materials = new Dictionary<string, Material>();

	public static Material GetMaterial(string name)
	{
		Material material;
		if (!materials.TryGetValue(name, out material))
		{
			material = new Material(Shader.Find("Diffuse"));
			material.name = name;
			materials.Add(name, material);
		}
		return material;
	}

	public static void ReleaseAll()
	{
		foreach (Material material in materials.Values)
		{
			Object.Destroy(material);
		}
		materials.Clear();
	}
}
