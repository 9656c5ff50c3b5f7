/*
 * Turns an image stream into a square JPEG stream: the image is scaled so its shorter side equals
 * the requested size, cropped to a centred square and compressed at quality 100 into a memory
 * stream rewound to the start. Undecodable input returns null, and any exception returns null
 * after disposing the partial stream. Intermediate bitmaps are recycled along the way.
 */
using System;
using Android.Graphics;
using Belvolio.Cydelia.App.Interfaces;
using System.IO;

[assembly: Xamarin.Forms.Dependency(typeof(Belvolio.Cydelia.App.Droid.Services.PictureManagerService))]

namespace Belvolio.Cydelia.App.Droid.Services
{
	public class PictureManagerService : IPictureManagerService
	{
		private static Bitmap LoadAndResizeBitmap(Stream stm, int minDim)
		{
			Bitmap loadedBitmap = BitmapFactory.DecodeStream(stm);

			if (loadedBitmap == null)
			{
				return null;
			}

			var height = loadedBitmap.Height;
			var width = loadedBitmap.Width;
			bool isWide = width > height;
			// Example: a 400x300 image with minDim 200 is wide, so its width becomes 200*400/300 =
			// 266 after integer division and its height becomes 200.
			var scaledWidth = isWide ? minDim * width / height : minDim;
			var scaledHeight = isWide ? minDim : minDim * height / width;
			Bitmap scaled = Bitmap.CreateScaledBitmap(loadedBitmap, scaledWidth, scaledHeight, true);


			if (scaled != loadedBitmap)
			{
				loadedBitmap.Recycle();
				loadedBitmap = null;
			}

			if (scaled == null)
			{
				return null;
			}

			// In the same example, cropX = (266-200)/2 = 33 and cropY = 0, which keeps the middle
			// 200x200 square.
			int cropX = (scaledWidth - minDim) / 2;
			int cropY = (scaledHeight - minDim) / 2;

			Bitmap cropped = Bitmap.CreateBitmap(scaled, cropX, cropY, minDim, minDim);
			// CreateBitmap may return the same instance when no crop is needed, so only release
			// the scaled copy when the crop is a new bitmap.
			if (cropped != scaled)
			{
				scaled.Recycle();
			}
			scaled = null;

			return cropped;
		}

		public Stream ConvertProfilePicture(Stream input, int minDimension)
		{
			Stream output = null;
			Bitmap bitmap = null;

			try
			{
				bitmap = LoadAndResizeBitmap(input, minDimension);

				if (bitmap == null)
				{
					return null;
				}

				output = new MemoryStream();
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, output);
				output.Seek(0, SeekOrigin.Begin);
			}
			catch (Exception)
			{
				output?.Dispose();
				output = null;
			}
			finally
			{
				bitmap?.Recycle();
				bitmap = null;
			}

			return output;
		}
	}
}
