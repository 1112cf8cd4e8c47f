/*
 * Maps the BravoTix tables that hold local copies of the store's lists, plus calibres and postal
 * codes, for LINQ to SQL. Most classes have a database-generated local key kept apart from the
 * store's id. Categories, tags and brands carry a nullable store id with Published and Deleted
 * flags. Attributes, attribute terms and shipping classes hold a non-nullable store id with no
 * flags.
 */
using System.Data.Linq.Mapping;

namespace eCommLib
{
    // The BravoTix database's local copies of the store's lists. The store's own id is null until
    // the row is published there.

    [Table(Name = "Categories")]
    public class Category
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int Id { get; set; }
        /// <summary>
        /// Nullable, so a local row can exist without a store id. ParentID is not nullable, so a
        /// row whose ParentID column is NULL fails to load.
        /// </summary>
        [Column] public int? CatID { get; set; }
        [Column] public int ParentID { get; set; }
        [Column] public string CatName { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string Display { get; set; }
        /// <summary>
        /// Published and Deleted are independent flags, so one row can carry both at once.
        /// </summary>
        [Column] public bool Published { get; set; }
        [Column] public bool Deleted { get; set; }
    }

    [Table(Name = "Tags")]
    public class Tag
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        /// <summary>
        /// As with CatID, null means no store id is set yet; the generated id key is separate from
        /// it.
        /// </summary>
        [Column] public int? TagID { get; set; }
        [Column] public string TagName { get; set; }
        [Column] public string Slug { get; set; }
        [Column] public string Description { get; set; }
        [Column] public bool Published { get; set; }
        [Column] public bool Deleted { get; set; }
    }

    [Table(Name = "Brands")]
    public class Brand
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public int? BrandID { get; set; }
        [Column] public string BrandName { get; set; }
        [Column] public string Slug { get; set; }
        [Column] public string Description { get; set; }
        [Column] public bool Published { get; set; }
        [Column] public bool Deleted { get; set; }
    }

    /// <summary>A product attribute of the store (e.g. Caliber).</summary>
    [Table(Name = "Attributes")]
    public class StoreAttribute
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        /// <summary>
        /// Unlike the category, tag and brand store ids, this one is not nullable. An attribute
        /// created in code and saved without setting it stores 0.
        /// </summary>
        [Column] public int AttributeID { get; set; }
        [Column] public string Name { get; set; }
        [Column] public string Slug { get; set; }
    }

    /// <summary>A term (value) of a store attribute.</summary>
    [Table(Name = "AttributeTerms")]
    public class AttributeTerm
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public int AttributeID { get; set; }
        /// <summary>
        /// Both store ids are plain ints, so a term row always carries a value for each, with 0
        /// when code never set them.
        /// </summary>
        [Column] public int TermID { get; set; }
        [Column] public string Name { get; set; }
        [Column] public string Slug { get; set; }
    }

    [Table(Name = "ShippingClasses")]
    public class ShippingClass
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        [Column] public int ShippingClassID { get; set; }
        [Column] public string Name { get; set; }
        [Column] public string Slug { get; set; }
    }

    [Table(Name = "Calibres")]
    public class Calibre
    {
        /// <summary>
        /// Calibres have only a generated key and a name, with no store id and no published or
        /// deleted flag.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int CalibreID { get; set; }
        [Column] public string CalibreName { get; set; }
    }

    [Table(Name = "PostalCodes")]
    public class PostalCode
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)] public int id { get; set; }
        /// <summary>
        /// poId and parent are plain columns; the primary key is the generated id.
        /// </summary>
        [Column] public int poId { get; set; }
        [Column] public int parent { get; set; }
        [Column] public string place_type { get; set; }
        [Column] public string town { get; set; }
        [Column] public string street_box { get; set; }
        [Column] public string box_code { get; set; }
        /// <summary>
        /// Coordinates are non-nullable doubles, so a row with NULL coordinates fails to load.
        /// </summary>
        [Column] public double latitude { get; set; }
        [Column] public double longitude { get; set; }
    }
}
