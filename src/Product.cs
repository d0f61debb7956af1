/*
 * Wraps a name string in a Product key whose equality and hash depend only on that name, so
 * separate instances with the same name count as equal; Products supplies the predefined keys.
 */
namespace taldario.LicenseValidator.Interface.Data
{
    public class Product
    {
        public Product(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override bool Equals(object obj)
        {
            Product other = obj as Product;

            if (other == null)
                return false;

            // Ordinal, case-sensitive key match; two null Names match.
            return string.Equals(Name, other.Name);
        }

        /// <summary>
        /// Hashes Name, and uses 0 for a null Name, so it stays consistent with Equals treating two
        /// null names as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return Name?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return "Product(" + Name + ")";
        }
    }

    public static class Products
    {
        /// <summary>
        /// Every read builds a new instance, so == between two reads is false and callers must
        /// compare with Equals.
        /// </summary>
        public static Product PdfCreatorPlus => new Product("pdfcreator_plus");
        public static Product PdfCreatorServer => new Product("pdfcreator_server");
        public static Product PdfCreatorTerminalServer => new Product("pdfcreator_terminal_server");
        public static Product PdfCreatorBusiness => new Product("pdfcreator_business");
        public static Product PdfCreatorProfessional => new Product("pdfcreator_professional");
    }
}
