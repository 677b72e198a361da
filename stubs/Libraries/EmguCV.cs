// Stand-in for Emgu CV 2.x (namespaces Emgu.CV, Emgu.CV.Structure, Emgu.CV.UI): only the members the
// program calls. An image is a managed pixel buffer; its pointer is a GCHandle that leads back to it,
// and CvInvoke.cvSaveImage writes it to a file through System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Emgu.CV
{
    /// <summary>A colour of Dimension channels, read and written by channel index.</summary>
    public interface IColor
    {
        int Dimension { get; }
        double this[int channel] { get; set; }
    }

    /// <summary>An image that can be shown as a bitmap.</summary>
    public interface IImage
    {
        /// <summary>A new bitmap holding a copy of the pixels.</summary>
        Bitmap Bitmap { get; }
    }

    /// <summary>Pixels in Data[row, column, channel].</summary>
    public class Image<TColor, TDepth> : IImage
        where TColor : struct, IColor
        where TDepth : struct
    {
        private readonly TDepth[,,] data;
        private GCHandle handle;

        public Image(int width, int height)
        {
            data = new TDepth[height, width, new TColor().Dimension];
        }

        public Image(int width, int height, TColor value)
            : this(width, height)
        {
            for (int row = 0; row < height; row++)
                for (int col = 0; col < width; col++)
                    this[row, col] = value;
        }

        public TDepth[,,] Data
        {
            get { return data; }
        }

        public TColor this[int row, int column]
        {
            get
            {
                IColor color = new TColor();
                for (int c = 0; c < color.Dimension; c++)
                    color[c] = Convert.ToDouble(data[row, column, c]);
                return (TColor)color;
            }
            set
            {
                for (int c = 0; c < value.Dimension; c++)
                    data[row, column, c] = (TDepth)Convert.ChangeType(value[c], typeof(TDepth));
            }
        }

        /// <summary>A weak GCHandle to this image, made on first use; cvSaveImage follows it back.</summary>
        public IntPtr Ptr
        {
            get
            {
                if (!handle.IsAllocated)
                    handle = GCHandle.Alloc(this, GCHandleType.Weak);
                return GCHandle.ToIntPtr(handle);
            }
        }

        public static implicit operator IntPtr(Image<TColor, TDepth> image)
        {
            return image.Ptr;
        }

        public Bitmap Bitmap
        {
            get
            {
                // Channels 0, 1, 2 are blue, green, red: the byte order of a 24-bit bitmap.
                int height = data.GetLength(0), width = data.GetLength(1);
                Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[bits.Stride];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                        for (int c = 0; c < 3; c++)
                            row[x * 3 + c] = Convert.ToByte(data[y, x, c]);
                    Marshal.Copy(row, 0, bits.Scan0 + y * bits.Stride, bits.Stride);
                }
                bitmap.UnlockBits(bits);
                return bitmap;
            }
        }

        ~Image()
        {
            if (handle.IsAllocated)
                handle.Free();
        }
    }

    public static class CvInvoke
    {
        /// <summary>
        /// Writes the image behind the pointer (an Image's Ptr) to filename, in the format its
        /// extension names (.jpg/.jpeg, .png, .bmp). Returns 1 when written, 0 when the file cannot
        /// be created (e.g. its folder does not exist); an unknown extension throws.
        /// </summary>
        public static int cvSaveImage(string filename, IntPtr image, IntPtr parameters)
        {
            IImage source = (IImage)GCHandle.FromIntPtr(image).Target;
            ImageFormat format;
            switch (Path.GetExtension(filename).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".png":
                    format = ImageFormat.Png;
                    break;
                case ".bmp":
                    format = ImageFormat.Bmp;
                    break;
                default:
                    throw new ArgumentException("No image writer for the extension of " + filename);
            }
            using (Bitmap bitmap = source.Bitmap)
            {
                FileStream file;
                try
                {
                    // A managed stream, so the file name is resolved as every other file the program opens.
                    file = new FileStream(filename, FileMode.Create);
                }
                catch (IOException)
                {
                    return 0;
                }
                catch (UnauthorizedAccessException)
                {
                    return 0;
                }
                using (file)
                    bitmap.Save(file, format);
            }
            return 1;
        }
    }
}

namespace Emgu.CV.Structure
{
    /// <summary>A colour as blue, green, red (channels 0, 1, 2).</summary>
    public struct Bgr : IColor
    {
        private double blue, green, red;

        public Bgr(double blue, double green, double red)
        {
            this.blue = blue;
            this.green = green;
            this.red = red;
        }

        public int Dimension
        {
            get { return 3; }
        }

        public double this[int channel]
        {
            get
            {
                switch (channel)
                {
                    case 0: return blue;
                    case 1: return green;
                    case 2: return red;
                    default: throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (channel)
                {
                    case 0: blue = value; break;
                    case 1: green = value; break;
                    case 2: red = value; break;
                    default: throw new IndexOutOfRangeException();
                }
            }
        }
    }
}

namespace Emgu.CV.UI
{
    /// <summary>A PictureBox that shows an IImage (a copy taken each time Image is set).</summary>
    public class ImageBox : PictureBox
    {
        private IImage image;

        public new IImage Image
        {
            get { return image; }
            set
            {
                image = value;
                System.Drawing.Image old = base.Image;
                base.Image = value == null ? null : value.Bitmap;
                if (old != null)
                    old.Dispose();
            }
        }
    }
}
