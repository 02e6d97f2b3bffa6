/*
 * Names a wall's material from the layers of its wall type's compound structure, resolving each
 * layer's material id to an element and keeping only Material elements. The two methods share one
 * walk and differ only in which match they keep. The id is passed back through the ref parameter
 * and the name is returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SeldaNix.ElementUtils;
using SeldaNix.Utilities.Extensions;

using Autodesk.Revit.DB;

namespace SeldaNix.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
	internal class WallMaterials
	{
		/// <summary>
		/// Overwrites the match at every Material layer and keeps walking, so it returns the last
		/// one in layer order.
		/// </summary>
		public static string GetWallInteriorMaterial(ref Wall oWall, ref Int64 id)
		{
			Material material = null;
			if (oWall.WallType != null)
			{
				CompoundStructure cs = oWall.WallType.GetCompoundStructure();
				if (cs != null)
				{
					IList<CompoundStructureLayer> layers = cs.GetLayers();
					if (layers != null)
					{
						IEnumerator ienum = layers.GetEnumerator();
						while (ienum.MoveNext())
						{
							CompoundStructureLayer layer = ienum.Current as CompoundStructureLayer;
							Element materialElement = CollectorUtils.GetElement(oWall.Document, layer.MaterialId.IntOrLong());
							if (materialElement is Material)
							{
								material = materialElement as Material;
							}
						}
					}
				}
			}
			// With no Material layer found, returns an empty string and leaves the caller's id
			// unchanged.
			if (material == null) return "";
			id = material.Id.IntOrLong();
			return material.Name;
		}
		public static string GetWallExteriorMaterial(ref Wall oWall, ref Int64 id)
		{
			Material material = null;
			if (oWall.WallType != null)
			{
				CompoundStructure cs = oWall.WallType.GetCompoundStructure();
				if (cs != null)
				{
					IList<CompoundStructureLayer> layers = cs.GetLayers();
					if (layers != null)
					{
						IEnumerator ienum = layers.GetEnumerator();
						while (ienum.MoveNext())
						{
							CompoundStructureLayer layer = ienum.Current as CompoundStructureLayer;
							Element materialElement = CollectorUtils.GetElement(oWall.Document, layer.MaterialId.IntOrLong());
							if (materialElement is Material)
							{
								material = materialElement as Material;
								// Stopping here keeps the first Material layer: for layers A and
								// B, this gives A and the interior method gives B.
								break;
							}
						}
					}
				}
			}
			if (material == null) return "";
			id = material.Id.IntOrLong();
			return material.Name;
		}
	}
}
