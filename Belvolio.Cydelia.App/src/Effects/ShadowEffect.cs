/*
 * Attaches a routed effect named "Belvolio.ViewShadowEffect" that carries shadow radius, color and
 * X/Y offset values.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Effects
{
    public class ShadowEffect : RoutingEffect
    {
        public float Radius { get; set; }

        public Color Color { get; set; }

        public float DistanceX { get; set; }

        public float DistanceY { get; set; }

        public ShadowEffect()
            : base("Belvolio.ViewShadowEffect")
        {
        }
    }
}
