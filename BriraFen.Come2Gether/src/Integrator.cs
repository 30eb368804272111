/*
 * Keeps a per-user XML registry of launchable products, each with ID, name, description,
 * executable path, parameters and two PNG icons stored as Base64 text, and mirrors it in memory.
 * The constructor loads and validates the file against an embedded schema, recreating it empty
 * when it is missing or invalid, and fills the product list from it. Register, Unregister and the
 * private add, replace and remove steps change the in-memory list first and then edit the matching
 * XML element, saving the whole document to disk after every change. The product last registered
 * through an instance is tracked so GetProducts can leave it out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;

namespace BriraFen.Come2Gether
{
    /// <summary>
    /// Product integration can be done by instantiate this class and then call the Register method to
    /// register the products can share or be launched by the other tools.
    /// 
    /// All products that have been registerd are saved as an XML in the same-user-same-machine context.
    /// This XML also contains all the icons of all registerd products. 
    /// So all user applications should refresh its informaton when the XML content is changed.
    /// </summary>
    public class Integrator
    {
        #region Members

        /// <summary>
        /// The registry file sits in a fixed subfolder of the user's local application data folder;
        /// XmlFilePath joins these three parts.
        /// </summary>
        private static string Xml_Path1 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        private static string Xml_Path2 = @"Fabrikam Tools";
        private static string Xml_Name = @"Come2Gether.xml";

        /// <summary>
        /// Manifest resource name of the schema embedded in this assembly, used only during
        /// validation at load time.
        /// </summary>
        private static string Xsd_Name = @"BriraFen.Come2Gether.data.Come2Gether.xsd";
        /// <summary>
        /// Matches a Products element at any depth; every lookup of the product container goes
        /// through this expression.
        /// </summary>
        private static string XPath_Products = "//Products";

        private XmlDocument doc;
      
        /// <summary>
        /// Created on first access by ProductList, so code reads the property rather than this
        /// field.
        /// </summary>
        private List<Product> productList;
        /// <summary>
        /// Set by Register to the found or newly created product; it stays null until Register is
        /// called, and GetProducts leaves this one product out.
        /// </summary>
        private Product currentProduct;
        #endregion

        #region Constructor

        /// <summary>
        /// When instantiate this class the products that have been registered
        /// will be loaded.
        /// </summary>
        public Integrator()
        {
            // Loading happens on every construction, so each instance starts from what is saved on
            // disk at that moment.
            ReadXml();
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// This will register a product if id is not exist. This will replace a product
        /// if id is exist.
        /// </summary>
        /// <param name="id">cannot be null or empty</param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="path"></param>
        /// <param name="parameter"></param>
        /// <param name="bitmap16"></param>
        /// <param name="bitmap32"></param>
        public void Register(string id, string name, string description, string path, string parameter, Bitmap bitmap16, Bitmap bitmap32)
        { 
            // find whether id is exist
            this.CurrentProduct = Find(id);

            // if id is not exist then add otherwise update
            if (this.CurrentProduct != null)
            {
                // Find matches IDs with case-sensitive ordinal string equality, so "Editor" and
                // "editor" are treated as different products.
                ReplaceProduct(this.CurrentProduct, name, description, path, parameter, bitmap16, bitmap32);
            }
            else
            {
                AddProduct(id, name, description, path, parameter, bitmap16, bitmap32);
            }
        }

        /// <summary>
        /// Drops the product from the list, then removes the first XML element with the same ID and
        /// saves.
        /// </summary>
        public void Unregister(Product product)
        {
            RemoveProduct(product);
        }       

        /// <summary>
        /// This will get the list of registered products, except the product
        /// that was registered last by this instance.
        /// </summary>
        /// <returns></returns>
        public Product[] GetProducts()
        {
            // A copy is taken so removing the current product below leaves ProductList itself
            // unchanged.
            List<Product> pList = null;
            pList = new List<Product>();
            pList.AddRange(this.ProductList.ToArray());
            // remove the current product from the list
            pList.Remove(this.CurrentProduct);

            // Removal uses reference equality, so only the exact object held in CurrentProduct is
            // left out; with no prior Register nothing is removed.
            return pList.ToArray();
        }    
        #endregion

        #region Non-Public Functions

        /// <summary>
        /// Find the product based on id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private Product Find(string id)
        {
            // Returns the first product whose Id equals the argument, or null when none does.
            Product p = null;
            foreach (Product product in this.ProductList)
            {
                if (product.Id == id)
                {
                    p = product;
                    break;
                }
            }
            return p;
        }

        private void AddProduct(string id, string name, string description, string path, string parameter, Bitmap bitmap16, Bitmap bitmap32)
        {
            // The new product becomes current, so a later GetProducts call from this instance
            // leaves it out.
            this.CurrentProduct = new Product(id, name, description, path, parameter, bitmap16, bitmap32);
            this.ProductList.Add(this.CurrentProduct);

            // update xml
            RemoveXmlNode(this.CurrentProduct);
            // The removal just before this clears any XML element already carrying this ID, so the
            // file ends up with one element per ID.
            AddXmlNode(this.CurrentProduct);
        }

        private void ReplaceProduct(Product product, string name, string description, string path, string parameter, Bitmap bitmap16, Bitmap bitmap32)
        {
            // The existing object is edited in place, so any reference a caller already holds
            // shows the new values.
            product.Name = name;
            product.Description = description;
            product.Path = path;
            product.Parameter = parameter;
            product.Bitmap16 = bitmap16;
            product.Bitmap32 = bitmap32;

            // update xml
            ReplaceXmlNode(product);
        }

        private void RemoveProduct(Product product)
        {
            // The list and the XML are kept in step: list first, then the document, which
            // RemoveXmlNode saves.
            this.ProductList.Remove(product);
            // update xml
            RemoveXmlNode(product);
        }

        /// <summary>
        /// validate and load xml
        /// </summary>
        /// <returns></returns>
        private bool ValidateAndOpenXml()
        {
            XmlReaderSettings settings = null;
            XmlReader reader = null;
            XmlReader sreader = null;
            Stream stream = null;
            bool isValid = true;

            // Returns false when the file or its directory is missing, when the XML cannot be
            // parsed, or when it breaks the schema; any other IOException is rethrown to the
            // caller.
            try
            {
                // load assembly resource data
                stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Xsd_Name);
                sreader = new XmlTextReader(stream);
                settings = new XmlReaderSettings();              
                settings.Schemas.Add(null, sreader);
                settings.ValidationType = ValidationType.Schema;

                this.Doc = new XmlDocument();
                // With no resolver, loading does not fetch external entities or DTDs referenced by
                // the file.
                this.Doc.XmlResolver = null;
                this.Doc.Load(this.XmlFilePath);

                // The loaded text is re-read through a validating reader; reading to the end
                // throws at the first schema violation, which the general catch turns into false.
                reader = XmlReader.Create(new StringReader(this.Doc.InnerXml), settings);
                while (reader.Read()) ;
            }
            catch (IOException e)
            {
                if (!(e is FileNotFoundException) && !(e is DirectoryNotFoundException))
                {
                    throw;
                }
                isValid = false;
            }
            catch   // validation error
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// load saved products
        /// </summary>
        private void ReadXml()
        {
            XmlNode products = null;
            bool isValid = false;
            Product product;
            string id = string.Empty;
            string name = string.Empty;
            string description = string.Empty;
            string path = string.Empty;
            string parameter = string.Empty;
            Bitmap bitmap16 = null;
            Bitmap bitmap32 = null;

            // if the content of xml is invalid then recreate the xml
            isValid = ValidateAndOpenXml();
            // Doc can already be non-null here when Load failed after the new document was
            // assigned, so the validity flag is checked too; in either case the file is
            // overwritten with an empty Products element, discarding its previous content.
            if (this.Doc == null || !isValid)
            {
                this.Doc = new XmlDocument();
                CreateXml(this.Doc, this.XmlFilePath);               
            }

            // add the products list to the list
            products = this.Doc.SelectSingleNode(XPath_Products);
            // Each entry is parsed on its own: a missing child element (SelectSingleNode returns
            // null) or bad Base64 throws and only that entry is skipped.
            foreach (XmlNode info in products.ChildNodes)
            {
                try
                {
                    id = info.SelectSingleNode("ID").InnerText;
                    name = info.SelectSingleNode("Name").InnerText;
                    description = info.SelectSingleNode("Description").InnerText;
                    path = info.SelectSingleNode("Path").InnerText;
                    parameter = info.SelectSingleNode("Parameter").InnerText;
                    bitmap16 = GetBitmap(info.SelectSingleNode("Bitmap16").InnerText);
                    bitmap32 = GetBitmap(info.SelectSingleNode("Bitmap32").InnerText);

                    product = new Product(id, name, description, path, parameter, bitmap16, bitmap32);
                    this.ProductList.Add(product);
                }
                catch (Exception)
                {
                }
            }     
        }      

        private void CreateXml(XmlDocument doc, string xmlFile)
        {
            XmlDeclaration xmldecl = null;
            XmlElement products = null;

            // The declaration names UTF-16, which Save then uses to encode the file.
            xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-16", null);
            products = doc.CreateElement("Products");
            doc.AppendChild(xmldecl);
            doc.AppendChild(products);
            // Written to disk at once so the file exists before any product is added.
            doc.Save(xmlFile);
        }

        private void AddXmlNode(Product product)
        {
            XmlNode products = null;
            XmlElement productTag = null;
            XmlElement idTag = null;
            XmlElement nameTag = null;
            XmlElement descTag = null;
            XmlElement pathTag = null;
            XmlElement parameterTag = null;
            XmlElement bitmap16Tag = null;
            XmlElement bitmap32Tag = null;
         
            // The field and the Doc property refer to the same document.
            products = doc.SelectSingleNode(XPath_Products);
            // create the product node and its child nodes
            productTag = Doc.CreateElement("Product");
            idTag = Doc.CreateElement("ID");
            nameTag = Doc.CreateElement("Name");
            descTag = Doc.CreateElement("Description");
            pathTag = Doc.CreateElement("Path");
            parameterTag = Doc.CreateElement("Parameter");
            bitmap16Tag = Doc.CreateElement("Bitmap16");
            bitmap32Tag = Doc.CreateElement("Bitmap32");

            // assign value to the nodes
            idTag.InnerText = product.Id;
            nameTag.InnerText = product.Name;
            descTag.InnerText = product.Description;
            pathTag.InnerText = product.Path;
            parameterTag.InnerText = product.Parameter;
            // A null icon is written as an empty element, which GetBitmap reads back as null.
            bitmap16Tag.InnerText = this.GetBitmapString(product.Bitmap16);
            bitmap32Tag.InnerText = this.GetBitmapString(product.Bitmap32);

            // form the node structure
            productTag.AppendChild(idTag);
            productTag.AppendChild(nameTag);
            productTag.AppendChild(descTag);
            productTag.AppendChild(pathTag);
            productTag.AppendChild(parameterTag);
            productTag.AppendChild(bitmap16Tag);
            productTag.AppendChild(bitmap32Tag);

            products.AppendChild(productTag);
            // The entire document is saved after each single-product change.
            Doc.Save(this.XmlFilePath);
        }

        /// <summary>
        /// Updates the first Product element whose ID text equals the product's Id; the file is
        /// saved even when no element matches.
        /// </summary>
        private void ReplaceXmlNode(Product product)
        {
            XmlNode products = null;
            string id = string.Empty;

            products = Doc.SelectSingleNode(XPath_Products);

            foreach (XmlNode productTag in products.ChildNodes)
            {
                id = productTag.SelectSingleNode("ID").InnerText.ToString();
                if (id == product.Id)
                {
                    productTag.SelectSingleNode("Name").InnerText = product.Name;
                    productTag.SelectSingleNode("Description").InnerText = product.Description;
                    productTag.SelectSingleNode("Path").InnerText = product.Path;
                    productTag.SelectSingleNode("Parameter").InnerText = product.Parameter;
                    productTag.SelectSingleNode("Bitmap16").InnerText = this.GetBitmapString(product.Bitmap16);
                    productTag.SelectSingleNode("Bitmap32").InnerText = this.GetBitmapString(product.Bitmap32);
                    break;
                }
            }
            Doc.Save(this.XmlFilePath);
        }

        private void RemoveXmlNode(Product product)
        {
            XmlNode products = null;
            string id = string.Empty;

            // delete the node that is found
            products = Doc.SelectSingleNode(XPath_Products);
            foreach (XmlNode productTag in products.ChildNodes)
            {
                id = productTag.SelectSingleNode("ID").InnerText.ToString();
                if (id == product.Id)
                {
                    // The break is required because the child list being enumerated has just
                    // changed.
                    products.RemoveChild(productTag);
                    break;
                }
            }

            // Saved even when no element matched, so the call also serves AddProduct as a harmless
            // pre-clean.
            Doc.Save(this.XmlFilePath);
        }

        private Bitmap GetBitmap(string data)
        {
            Bitmap bitmap = null;
            byte[] bytes = null;

            // An empty string stands for a missing icon and yields null, matching what
            // GetBitmapString writes for null.
            if (data != string.Empty)
            {
                bytes = Convert.FromBase64String(data);
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Bitmap decoded = new Bitmap(ms))
                {
                    // GDI+ needs the source stream for the lifetime of a Bitmap built from it, so
                    // a copy is made and both the stream and the decoded image can be disposed.
                    bitmap = new Bitmap(decoded);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Encodes to PNG and then Base64, e.g. a 16x16 icon becomes a few hundred characters of
        /// element text; null gives an empty string.
        /// </summary>
        private string GetBitmapString(Bitmap bitmap)
        {
            string dataString = string.Empty;
            if (bitmap == null)
            {
                return dataString;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                dataString = Convert.ToBase64String(ms.ToArray());
            }
            return dataString;
        }
        #endregion

        #region Properties
        private XmlDocument Doc
        {
            get
            {
                return doc;
            }
            set
            {
                doc = value;
            }
        }

        private List<Product> ProductList
        {
            get
            {
                if (productList == null)
                {
                    productList = new List<Product>();
                }
                return productList;
            }
        }

        private Product CurrentProduct
        {
            get
            {
                return this.currentProduct;
            }
            set
            {
                this.currentProduct = value;
            }
        }

        /// <summary>
        /// Creates the folder on every access when it is missing, so callers can save without
        /// checking for it first.
        /// </summary>
        private string XmlFilePath
        {
            get
            {
                string xmlPath;
                DirectoryInfo directory;

                xmlPath = Xml_Path1 + "\\" + Xml_Path2;
                directory = new DirectoryInfo(xmlPath);
                if (!directory.Exists)
                {
                    directory.Create();
                }

                return xmlPath +"\\" + Xml_Name;
            }
        }
        #endregion
    }
}
