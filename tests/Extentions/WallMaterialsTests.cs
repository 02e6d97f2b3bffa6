/*
 * Tests that WallMaterials takes a wall's exterior material from the first compound-structure
 * layer and its interior material from the last. Each call returns the material name and writes
 * the material's element id through the ref argument. A middle layer without a material does not
 * affect either end. When there is no structure, or the end layer has no material, the result is
 * an empty string and the id keeps its previous value.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SeldaNix.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using Xunit;

namespace SeldaNix.Tests.Extentions
{
    public class WallMaterialsTests
    {
        /// <summary>
        /// When no layers are passed, the wall type keeps no compound structure, and the empty-wall
        /// test depends on that.
        /// </summary>
        private static Wall CreateWall(Document doc, params CompoundStructureLayer[] layers)
        {
            var wallType = new WallType(doc);
            if (layers.Length > 0)
            {
                wallType.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(new List<CompoundStructureLayer>(layers)));
            }
            return new Wall(doc) { WallType = wallType };
        }

        [Fact]
        public void ExteriorIsTheFirstLayersMaterialAndInteriorTheLast()
        {
            var doc = new Document();
            var brick = new Material(doc) { Name = "Brick" };
            var gypsum = new Material(doc) { Name = "Gypsum" };
            var wall = CreateWall(doc,
                new CompoundStructureLayer { MaterialId = brick.Id },
                new CompoundStructureLayer { MaterialId = new ElementId(-1) },
                new CompoundStructureLayer { MaterialId = gypsum.Id });

            long id = 0;
            Assert.Equal("Brick", WallMaterials.GetWallExteriorMaterial(ref wall, ref id));
            Assert.Equal(brick.Id.Value, id);
            Assert.Equal("Gypsum", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal(gypsum.Id.Value, id);
        }

        [Fact]
        public void WallWithoutStructureOrMaterialsGivesEmptyAndKeepsTheId()
        {
            var doc = new Document();
            var noStructure = CreateWall(doc);
            var noMaterials = CreateWall(doc, new CompoundStructureLayer { MaterialId = new ElementId(-1) });

            // 42 is a sentinel: neither call finds a material, so both must leave it unchanged.
            long id = 42;
            Assert.Equal("", WallMaterials.GetWallExteriorMaterial(ref noStructure, ref id));
            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref noMaterials, ref id));
            Assert.Equal(42, id);
        }
    }
}
