/*
 * Arranges visible children left to right and starts a new row when the next child would pass the
 * available width. RowLayout measures each child unconstrained, clamps it to the given width and
 * height, and groups child rectangles into rows. OnMeasure reports their extent, and
 * LayoutChildren shifts each row by HorizontalAlignment. Changing either property, or a child's
 * measure, clears the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using static Belvolio.Cydelia.App.Helpers.BindablePropertyEx;

namespace Belvolio.Cydelia.App.Controls
{
	public class WrapLayout : Layout<View>
	{
		public static readonly BindableProperty SpacingProperty = Create<WrapLayout, double>("Spacing", 12, BindingMode.OneWay, null,
			(wl, ov, nv) => wl.mLayoutCache.Clear());
		public static readonly BindableProperty HorizontalAlignmentProperty = Create<WrapLayout, LayoutAlignment>("HorizontalAlignment", LayoutAlignment.Start, BindingMode.OneWay, null,
			(wl, ov, nv) => wl.mLayoutCache.Clear());

		private readonly Dictionary<View, SizeRequest> mLayoutCache;

		public WrapLayout()
		{
			mLayoutCache = new Dictionary<View, SizeRequest>();

			HorizontalOptions = LayoutOptions.FillAndExpand;
			VerticalOptions = LayoutOptions.FillAndExpand;
		}

		protected override void OnChildMeasureInvalidated()
		{
			base.OnChildMeasureInvalidated();
			mLayoutCache.Clear();
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			RowLayout(widthConstraint, heightConstraint, out double lastX, out double lastY);
			return new SizeRequest(new Size(lastX, lastY));
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			var rws = RowLayout(width, height, out double lastX, out double lastY);

			foreach (var r in rws)
			{
				var (c, br) = r[r.Count - 1];
				var rw = br.Right;

				// Start and Fill keep the row at the left, Center splits the unused width evenly,
				// and End moves the row right by all of it.
				var ox = HorizontalAlignment == LayoutAlignment.Start || HorizontalAlignment == LayoutAlignment.Fill ? 0 :
					HorizontalAlignment == LayoutAlignment.Center ? (width - rw) / 2 :
					(width - rw);

				// Fill spreads the unused width over the gaps: width 100, right edge 70 and four
				// children give xp 10, shifting the children by 0, 10, 20 and 30.
				var xp = HorizontalAlignment == LayoutAlignment.Fill && r.Count > 1 ? (width - rw) / (r.Count - 1) : 0;

				double xi = 0;

				foreach (var (v, b) in r)
				{
					var bx = x + ox + xi;
					var br_ = new Rectangle(bx + b.X, y + b.Y, b.Width, b.Height);

					xi += xp;

					LayoutChildIntoBoundingRegion(v, br_);
				}
			}
		}

		private Rows RowLayout(double width, double height, out double lastX, out double lastY)
		{
			double xi = 0, yi = 0, yh = 0;
			lastX = 0;
			lastY = 0;
			var rs = new Rows();
			var row = new Row();

			foreach (var c in Children.Where(c => c.IsVisible))
			{
				var rq = c.Measure(double.PositiveInfinity, double.PositiveInfinity);
				var w = Math.Min(width, rq.Request.Width);
				var h = Math.Min(height, rq.Request.Height);

				var dx = w + Spacing;
				var dy = h + Spacing;

				// With width 100, spacing 12 and widths 40, 40, 40, the third child at xi 104
				// wraps. A clamped w can't wrap away from an empty row.
				if (xi + w > width)
				{
					xi = 0;
					yi += yh;
					yh = 0;
					if (row.Count > 0)
					{
						rs.Add(row);
						row = new Row();
					}
				}

				var br = new Rectangle(new Point(xi, yi), new Size(w, h));

				row.Add((c, br));

				lastX = Math.Max(lastX, xi + w);
				lastY = Math.Max(lastY, yi + h);
				// Row height includes Spacing as the vertical gap, while lastX and lastY leave out
				// the trailing gap.
				yh = Math.Max(yh, dy);
				xi += dx;
			}

			if (row.Count > 0)
				rs.Add(row);
			return rs;
		}

		public double Spacing
		{
			get => (double)GetValue(SpacingProperty);
			set => SetValue(SpacingProperty, value);
		}

		public LayoutAlignment HorizontalAlignment
		{
			get => (LayoutAlignment)GetValue(HorizontalAlignmentProperty);
			set => SetValue(HorizontalAlignmentProperty, value);
		}

		private class Rows : List<Row> { }

		private class Row : List<(View v, Rectangle b)> { }
	}
}
