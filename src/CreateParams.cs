/*
 * Two settings holders, one for spirals and one for tiles. A dialog writes their public fields,
 * and Form1 then builds the objects from them.
 */
namespace BraviBex
{
    /// <summary>
    /// What CobjSpiral collects for Form1.createSpirals.
    /// </summary>
    public class SpiralParams
    {
        public string ItemID = "";
        public string ItemName = "";
        public string Name = "";
        public string Plane = "";
        public decimal CentX, CentZ, CentY, Radius, Sangle, Tangle, ZInc, RInc, RIncPer, SRotZ, SRotX, SRotY;
        /// <summary>
        /// Scale and step count start at 1, while the unassigned decimal fields start at 0.
        /// </summary>
        public decimal ItemScale = 1m;
        public decimal NumSteps = 1m;
        public bool PerStep, RPerStep, RepUID, creategroup;
    }

    /// <summary>
    /// What CobjTiles collects for Form1.createTiles.
    /// </summary>
    public class TileParams
    {
        public string ItemID = "";
        public string ItemName = "";
        public string Name = "";
        public string Plane = "";
        public decimal SpX, SpZ, SpY, TileSpace1, TileSpace2, SRotZ, SRotX, SRotY;
        public decimal ItemScale = 1m;
        /// <summary>
        /// Both tile counts start at 1 rather than 0.
        /// </summary>
        public decimal NumTiles1 = 1m;
        public decimal NumTiles2 = 1m;
        public bool RepUID, creategroup;
    }
}
