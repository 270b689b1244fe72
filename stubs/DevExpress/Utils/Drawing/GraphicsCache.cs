// Stand-in for DevExpress (DevExpress.Utils.Drawing): not served here and not runnable on Mono.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }

        public Graphics Graphics { get; }
    }
}
