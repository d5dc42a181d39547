/*
 * Declares a callback that receives only the sender, with no event data.
 */
namespace MOLTLegend
{
    using System.Windows.Forms;
    using MapObjectsLT2;

    public delegate void LegendChangeHandler(object sender);
}
