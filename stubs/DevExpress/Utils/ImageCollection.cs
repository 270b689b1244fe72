// Stand-in for DevExpress (DevExpress.Utils): not served here and not runnable on Mono.
// The designer's ImageStream blobs can't be read here: with no readable stream the collection holds a blank image
// for each name given by SetKeyName, so lookups by position or name still find an image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    [Serializable]
    public class DPIAwareImageCollectionStreamer : ImageCollectionStreamer
    {
    }

    public class ImageCollectionImages : IEnumerable<Image>
    {
        private readonly ImageCollection owner;
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public ImageCollectionImages(ImageCollection owner) { this.owner = owner; }

        public int Count { get { return images.Count; } }

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public Image this[string name]
        {
            get { int index = keys.IndexOf(name); return index < 0 ? null : images[index]; }
        }

        public int Add(Image image) { return Add(image, string.Empty); }

        public int Add(Image image, string name)
        {
            images.Add(image);
            keys.Add(name);
            return images.Count - 1;
        }

        public void Clear() { images.Clear(); keys.Clear(); }

        public void SetKeyName(int index, string name)
        {
            while (images.Count <= index)
                Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
            keys[index] = name;
        }

        public IEnumerator<Image> GetEnumerator() { return images.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer imageStream;

        public ImageCollection() { Images = new ImageCollectionImages(this); }

        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public ImageCollectionImages Images { get; }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                if (value == null)
                    return;
                Images.Clear();
                foreach (Image image in value.Images)
                    Images.Add(image);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// Images are not scaled to the screen's DPI here, unlike DevExpress's DPI-aware collection.
    /// </summary>
    public class DPIAwareImageCollection : ImageCollection
    {
        public DPIAwareImageCollection() { }

        public DPIAwareImageCollection(IContainer container) : base(container) { }

        public DPIAwareImageCollectionStreamer Stream
        {
            get { return ImageStream as DPIAwareImageCollectionStreamer; }
            set { ImageStream = value; }
        }
    }

    // Helper for controls whose ImageList member takes either an ImageCollection or a Windows Forms ImageList.
    public static class ImageCollectionUtils
    {
        public static Image GetImage(object images, int index)
        {
            if (images is ImageCollection collection)
                return collection.Images[index];
            if (images is System.Windows.Forms.ImageList list && index >= 0 && index < list.Images.Count)
                return list.Images[index];
            return null;
        }
    }
}
