/*
 * Prints each command-line key as a Product, followed by whether it equals one of the five
 * catalogued editions.
 */
#:project src/LicenseValidator.Interface.csproj
using taldario.LicenseValidator.Interface.Data;

var editions = new[] { Products.PdfCreatorPlus, Products.PdfCreatorServer, Products.PdfCreatorTerminalServer, Products.PdfCreatorBusiness, Products.PdfCreatorProfessional };
foreach (var key in args)
    Console.WriteLine(new Product(key) + " " + editions.Contains(new Product(key)));
