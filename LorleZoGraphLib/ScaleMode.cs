namespace LorleZo.GraphLib
{
    /// <summary>
    /// How PlotterChart finds its vertical range.
    /// </summary>
    public enum ScaleMode
    {
        /// <summary>
        /// MaxValue and MinValue stay as set.
        /// </summary>
        Absolute,
        /// <summary>
        /// MaxValue and MinValue are taken anew from the visible readings on each paint.
        /// </summary>
        Relative
    }
}
