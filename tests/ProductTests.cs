/*
 * Tests that pin down how Product values behave. Each catalogue edition's Name is its key.
 * Equality and hashing follow the key exactly, so case matters. A product with a null key matches
 * only another null-key product, and ToString wraps the key.
 */
using System.Collections.Generic;
using taldario.LicenseValidator.Interface.Data;
using Xunit;

public class ProductTests
{
    [Fact]
    public void CatalogueNamesEachEditionByItsKey()
    {
        Assert.Equal("pdfcreator_plus", Products.PdfCreatorPlus.Name);
        Assert.Equal("pdfcreator_server", Products.PdfCreatorServer.Name);
        Assert.Equal("pdfcreator_terminal_server", Products.PdfCreatorTerminalServer.Name);
        Assert.Equal("pdfcreator_business", Products.PdfCreatorBusiness.Name);
        Assert.Equal("pdfcreator_professional", Products.PdfCreatorProfessional.Name);
    }

    [Fact]
    public void ProductMatchesTheEditionWithItsKeyOnly()
    {
        var product = new Product("pdfcreator_business");
        // Looking the product up in a HashSet checks that the hash code agrees with Equals.
        Assert.Contains(product, new HashSet<Product> { Products.PdfCreatorBusiness });
        Assert.False(product.Equals(Products.PdfCreatorProfessional));
        Assert.False(product.Equals(new Product("PDFCREATOR_BUSINESS")));
        Assert.False(product.Equals(null));
        Assert.False(product.Equals("pdfcreator_business"));
    }

    [Fact]
    public void ProductsWithoutKeyMatchEachOtherOnly()
    {
        var product = new Product(null);
        // This set lookup expects a null key to hash without throwing.
        Assert.Contains(new Product(null), new HashSet<Product> { product });
        Assert.False(product.Equals(Products.PdfCreatorPlus));
        // Checked both ways so equality stays symmetric.
        Assert.False(Products.PdfCreatorPlus.Equals(product));
    }

    [Fact]
    public void TextNamesTheKey()
    {
        Assert.Equal("Product(pdfcreator_plus)", Products.PdfCreatorPlus.ToString());
    }
}
