namespace eCommLib.RestClasses
{
    /// <summary>An image of a product sent to the store: the media id it has there, its file name and address.</summary>
    public class ProductAddImage
    {
        public int id { get; set; }
        public string name { get; set; }
        public string src { get; set; }
    }
}
