/*
 * Stores a button image as encoded bytes in Data, together with a name and an integer type. The
 * Image property converts between those bytes and a System.Drawing Image: reading decodes Data,
 * and writing encodes the image back into Data. Data is therefore the only storage, and Image has
 * no field of its own.
 */
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class MainViewButton : BusinessObjectBase, IBasicReferenceType
    {
        #region Private variables
        
        private int _id;
        private byte[] _data;
        private string _name;
        private int _type;
        private byte[] _concurrencyTracking;
        
        #endregion

        public Image Image
        {
            get
            {
                // Each read decodes a new Image that the caller owns. Data must be non-null, or
                // Length throws first. The stream is left open because System.Drawing needs an
                // image's source stream for the image's lifetime.
                var ms = new MemoryStream(Data, 0, Data.Length);
                ms.Write(Data, 0, Data.Length);
                var file = Image.FromStream(ms, true);

                return file;
            }
            set
            {
                using (var ms = new MemoryStream())
                {
                    // Saves in the image's original RawFormat (PNG for images built in memory), so a
                    // PNG stays a PNG; the stream is disposed once the bytes are copied out.
                    value.Save(ms, value.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : value.RawFormat);
                    Data = ms.ToArray();
                }
                // Assigning Data above already raised a notification for Data, so a set produces
                // two calls: Data first, then Image.
                RaisePropertyChanged(() => Image);
            }
        }

        public int Id
        {
        	get { return _id; }
        	set
        	{
        		_id = value;
                RaisePropertyChanged(() => Id);
        	}
        }

        public byte[] Data
        {
        	get { return _data; }
        	set
        	{
        		_data = value;
                RaisePropertyChanged(() => Data);
        	}
        }

        public string Name
        {
        	get { return _name; }
        	set
        	{
        		_name = value;
                RaisePropertyChanged(() => Name);
        	}
        }

        public int Type
        {
        	get { return _type; }
        	set
        	{
        		_type = value;
                RaisePropertyChanged(() => Type);
        	}
        }

        public byte[] ConcurrencyTracking
        {
        	internal get { return _concurrencyTracking; }
        	set
        	{
        		_concurrencyTracking = value;
                RaisePropertyChanged(() => ConcurrencyTracking);
        	}
        }
    }
}
