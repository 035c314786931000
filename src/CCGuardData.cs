/*
 * Loads and saves the program's data sets as XML files in a Data folder under the application's
 * startup directory: customers, applications, message templates, one MKTemplate, print templates,
 * payment types, states, sales tax settings and saved reports. Each getter streams its file with a
 * forward-only XmlReader, remembers the latest start element's name, and fills one object per
 * record element by matching child names in a switch. Each saver rewrites its whole file in that
 * layout with an indented XmlTextWriter, so a getter and its saver must agree on every element
 * name. File errors surface in a message box. GetShortKey separately remaps a key's characters
 * using a user name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace CodeGuard
{
    /// <summary>
    /// Has no fields. Every method builds its own path from Application.StartupPath, so instances
    /// are interchangeable and each call goes to the disk again.
    /// </summary>
    public class CCGuardData
    {
        #region GetData
        /// <summary>
        /// Returns every Customer record in Customers.xml. The list is empty when the file is
        /// missing. When reading fails part way, the list holds the records completed before the
        /// failure, because the catch below does not clear it.
        /// </summary>
        public List<CCGClasses.CCustomer> getCustomers()
        {
            var customers = new List<CCGClasses.CCustomer>();

            // A missing file is not an error here; it just yields an empty list.
            if (File.Exists(Application.StartupPath + "\\Data\\Customers.xml"))
            {
                // Declared outside the try so the catch can close a reader that was opened before
                // the failure. It stays null if XmlReader.Create itself threw, which the
                // null-conditional close allows for.
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CCustomer customer;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\Customers.xml");

                    // Name is the state that drives parsing. It holds the name of the most recent
                    // start element, and the record loop below keeps running only while it equals
                    // "Customer". XmlString holds the name of the child element being read, or ""
                    // when the reader is on anything else.
                    string Name = "";
                    string XmlString = "";

                    // Each pass advances one node. IsStartElement calls MoveToContent, so
                    // whitespace, comments and processing instructions are skipped, and the reader
                    // lands on the next element or text node before the check.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            // A self-closing element such as <Customers />, which the saver writes
                            // for an empty list, has no content. Its name is recorded and the
                            // record check is skipped for this node.
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        // Reaching here with Name equal to "Customer" means the reader sits on a
                        // Customer start tag. A fresh object is created for each record, so
                        // records share no state.
                        if (Name == "Customer")
                        {
                            customer = new CCGClasses.CCustomer();
                            // The inner loop owns the reader until the record ends. It stops only
                            // when the default branch below sets Name to something other than
                            // "Customer", which happens on the record's end tag.
                            while (Name == "Customer")
                            {
                                // The return value is not checked. Reaching the end of input makes
                                // the start-element check below false, which ends the record.
                                xmlReader.Read();
                                // An end tag, such as </Customer> after the last field, is not a
                                // start element. XmlString then becomes "" and the default branch
                                // ends the record.
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                               // Children are matched by name, not position. Fields may therefore
                               // appear in any order, and any absent field leaves that property at
                               // its default. Example: <Customer><Name>A</Name></Customer> yields
                               // a customer with only Name set.
                               switch (XmlString)
                                {
                                   case "Name":
                                        // ReadString collects the text content of the current
                                        // element into the property.
                                        customer.Name = xmlReader.ReadString();
                                        break;
                                    case "Address1":
                                        customer.Address1 = xmlReader.ReadString();
                                        break;
                                    case "Address2":
                                        customer.Address2 = xmlReader.ReadString();
                                        break;
                                    case "Address3":
                                        customer.Address3 = xmlReader.ReadString();
                                        break;
                                    case "City":
                                        customer.City = xmlReader.ReadString();
                                        break;
                                    case "StateProvince":
                                        customer.StateProvince = xmlReader.ReadString();
                                        break;
                                    case "PostalCode":
                                        customer.PostalCode = xmlReader.ReadString();
                                        break;
                                    case "Country":
                                        customer.Country = xmlReader.ReadString();
                                        break;
                                    case "Phone":
                                        customer.Phone = xmlReader.ReadString();
                                        break;
                                    case "Email":
                                        customer.Email = xmlReader.ReadString();
                                        break;
                                    case "Product":
                                        customer.Product = xmlReader.ReadString();
                                        break;
                                    case "KeyType":
                                        customer.KeyType = xmlReader.ReadString();
                                        break;
                                    case "ExtensionType":
                                        customer.ExtensionType = xmlReader.ReadString();
                                        break;
                                    case "ExtensionUnits":
                                        customer.ExtensionUnits = xmlReader.ReadString();
                                        break;
                                    case "PurchaseDate":
                                        // Convert.ToDateTime parses with the current culture.
                                        // saveCustomers writes this field with ToShortDateString,
                                        // also culture-dependent, so the file reads back correctly
                                        // only under the same culture. Text that does not parse
                                        // throws a FormatException, which ends the whole read in
                                        // the catch below.
                                        customer.PurchaseDate = Convert.ToDateTime(xmlReader.ReadString());
                                       break;
                                    case "PaymentType":
                                        customer.PaymentType = xmlReader.ReadString();
                                        break;
                                    case "AmountPaid":
                                        // Same culture rule as the date. AmountPaid is written
                                        // with float.ToString() and read back with
                                        // Convert.ToSingle, so a value such as 19.95 saved with
                                        // one decimal separator must be read with that separator.
                                        customer.AmountPaid = Convert.ToSingle(xmlReader.ReadString());
                                        break;
                                    case "PaidCommission":
                                        customer.PaidCommission = xmlReader.ReadString();
                                        break;
                                    case "PaidTax":
                                        customer.PaidTax = xmlReader.ReadString();
                                        break;
                                    case "GeneratedKey":
                                        customer.GeneratedKey = xmlReader.ReadString();
                                        break;
                                    // Any other node ends the record: Name takes the unmatched
                                    // name, normally "" from an end tag, so the while condition
                                    // fails. An unexpected child element also ends the record
                                    // early. The remaining children of that record are then seen
                                    // by the outer loop as ordinary start elements rather than
                                    // fields, so their values are not read.
                                    default:
                                        Name = XmlString;
                                        continue;
                               }
                            }

                            // The record is added once its end tag or an unknown child is reached.
                            // A record cut short still appears in the list with whatever fields
                            // were read.
                            customers.Add(customer);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    // Any exception is reported to the user rather than passed on: malformed XML,
                    // an unparsable number or date, or an unreadable file. Callers get the list
                    // either way and cannot tell a failed read from a short file.
                    xmlReader?.Close();
                    MessageBox.Show("Error reading customer file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return customers;
        }

        /// <summary>
        /// Reads Applications.xml with the same scheme as getCustomers, using Application as the
        /// record element. No Convert call is made, so all six values are stored as the raw text of
        /// their elements.
        /// </summary>
        public List<CCGClasses.CApplication> getApplications()
        {
            var applications = new List<CCGClasses.CApplication>();

            if (File.Exists(Application.StartupPath + "\\Data\\Applications.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CApplication app;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\Applications.xml");

                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        // The saver writes one Application element per list entry under an
                        // Applications root, and each one is matched here.
                        if (Name == "Application")
                        {
                            app = new CCGClasses.CApplication();
                            while (Name == "Application")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    case "Name":
                                        app.appName = xmlReader.ReadString();
                                        break;
                                    case "ProjDir":
                                        app.appProjDir = xmlReader.ReadString();
                                        break;
                                    case "Keyword":
                                        app.appKeyword = xmlReader.ReadString();
                                        break;
                                    case "LimitType":
                                        app.appLimitType = xmlReader.ReadString();
                                        break;
                                    case "LimitUnits":
                                        app.appLimitUnits = xmlReader.ReadString();
                                        break;
                                    case "Level":
                                        app.appLevel = xmlReader.ReadString();
                                        break;
                                    // Ends the record on its end tag or on an unknown child, as in
                                    // getCustomers.
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }

                            applications.Add(app);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading application file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return applications;
        }

        /// <summary>
        /// Reads MessageTemplates.xml with Template as the record element. The Name, Subject, Body
        /// and Sig children fill the matching msg fields as plain strings.
        /// </summary>
        public List<CCGClasses.CMessageTemplates> getMessageTemplates()
        {
            var templates = new List<CCGClasses.CMessageTemplates>();

            if (File.Exists(Application.StartupPath + "\\Data\\MessageTemplates.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CMessageTemplates template;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\MessageTemplates.xml");

                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        // Template is the record name that saveMessageTemplates writes under its
                        // Templates root.
                        if (Name == "Template")
                        {
                            template = new CCGClasses.CMessageTemplates();
                            while (Name == "Template")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    case "Name":
                                        template.msgName = xmlReader.ReadString();
                                        break;
                                    case "Subject":
                                        template.msgSubject = xmlReader.ReadString();
                                        break;
                                    case "Body":
                                        template.msgBody = xmlReader.ReadString();
                                        break;
                                    case "Sig":
                                        template.msgSig = xmlReader.ReadString();
                                        break;
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }

                            templates.Add(template);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading message template file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return templates;
        }

        /// <summary>
        /// Returns one CMKTemplate rather than a list. A new default object is returned when the
        /// file is missing or unreadable, so this method never returns null.
        /// </summary>
        public CCGClasses.CMKTemplate getMKTemplate()
        {
            var template = new CCGClasses.CMKTemplate();
            if (File.Exists(Application.StartupPath + "\\Data\\MKTemplate.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\MKTemplate.xml");
                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        // The record element here is the document's root, MKTemplate, as
                        // saveMKTemplate writes it. Fields go straight into the single template
                        // object created above.
                        if (Name == "MKTemplate")
                        {
                            // No new object is created for each pass. If the file held several
                            // MKTemplate elements, later values would overwrite earlier ones in
                            // the same instance.
                            while (Name == "MKTemplate")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    // MKBody and MKUserKey are the only recognized children. Any
                                    // other element ends the read of the template.
                                    case "MKBody":
                                        template.msgMKbody = xmlReader.ReadString();
                                        break;
                                    case "MKUserKey":
                                        template.msgUserKey = xmlReader.ReadString();
                                        break;
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading multikey template file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return template;
        }
        
        /// <summary>
        /// Reads PrintTemplates.xml with PrintTemplate as the record element. LetterHeadSpace is
        /// the only field converted from text.
        /// </summary>
        public List<CCGClasses.CPrintTemplates> getPrintTemplates()
        {
            var templates = new List<CCGClasses.CPrintTemplates>();

            if (File.Exists(Application.StartupPath + "\\Data\\PrintTemplates.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CPrintTemplates template;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\PrintTemplates.xml");

                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        if (Name == "PrintTemplate")
                        {
                            template = new CCGClasses.CPrintTemplates();
                            while (Name == "PrintTemplate")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    case "Name":
                                        template.msgName = xmlReader.ReadString();
                                        break;
                                    case "LetterHeadSpace":
                                        // Convert.ToInt32 needs a number such as "3". An empty or
                                        // non-numeric LetterHeadSpace throws and aborts the whole
                                        // load, leaving only the templates completed before it.
                                        template.msgLtrHeadLines = Convert.ToInt32(xmlReader.ReadString());
                                        break;
                                    case "Header":
                                        template.msgHeader = xmlReader.ReadString();
                                        break;
                                    case "Body":
                                        template.msgBody = xmlReader.ReadString();
                                        break;
                                    case "Sig":
                                        template.msgSig = xmlReader.ReadString();
                                        break;
                                    case "Footer":
                                        template.msgFooter = xmlReader.ReadString();
                                        break;
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }

                            templates.Add(template);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading print template file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return templates;
        }

        /// <summary>
        /// Reads PaymentTypes.xml with PaymentType as the record element. Three of the four fields
        /// are parsed as floats.
        /// </summary>
        public List<CCGClasses.CPaymentTypes> getPaymentTypes()
        {
            var paymentTypes = new List<CCGClasses.CPaymentTypes>();

            if (File.Exists(Application.StartupPath + "\\Data\\PaymentTypes.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CPaymentTypes paymentType;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\PaymentTypes.xml");

                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        if (Name == "PaymentType")
                        {
                            paymentType = new CCGClasses.CPaymentTypes();
                            while (Name == "PaymentType")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    case "Name":
                                        paymentType.Name = xmlReader.ReadString();
                                        break;
                                    case "ProcessingFee":
                                        // Fees and commission are parsed with Convert.ToSingle
                                        // under the current culture, matching savePaymentTypes,
                                        // which writes them with float.ToString(). The element
                                        // name AffiliateCommision must keep this exact spelling to
                                        // match the saver.
                                        paymentType.ProcessingFee = Convert.ToSingle(xmlReader.ReadString());
                                        break;
                                    case "FlatFee":
                                        paymentType.FlatFee = Convert.ToSingle(xmlReader.ReadString());
                                        break;
                                    case "AffiliateCommision":
                                        paymentType.AffiliateCommision = Convert.ToSingle(xmlReader.ReadString());
                                        break;
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }

                            paymentTypes.Add(paymentType);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading payment type file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return paymentTypes;
        }

        /// <summary>
        /// Reads States.xml, a list of State elements each holding a Name and an Abbreviation, both
        /// kept as strings.
        /// </summary>
        public List<CCGClasses.CState> getStates()
        {
            var states = new List<CCGClasses.CState>();
            if (File.Exists(Application.StartupPath + "\\Data\\States.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CState state;
            
                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\States.xml");

                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        // State is the record element for this file only; in SalesTaxSettings.xml
                        // the same name appears as a child of Setting.
                        if (Name == "State")
                        {
                            state = new CCGClasses.CState();
                            while (Name == "State")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    case "Name":
                                        state.Name = xmlReader.ReadString();
                                        break;
                                    case "Abbreviation":
                                        state.Abbreviation = xmlReader.ReadString();
                                        break;
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }

                            states.Add(state);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading states file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return states;
        }

        /// <summary>
        /// Reads SalesTaxSettings.xml. Each Setting element holds a State string and a SalesTax
        /// rate.
        /// </summary>
        public List<CCGClasses.CSalesTax> getSalesTaxInfo()
        {
            var salesTax = new List<CCGClasses.CSalesTax>();
            if (File.Exists(Application.StartupPath + "\\Data\\SalesTaxSettings.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CSalesTax setting;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\SalesTaxSettings.xml");

                    string Name = "";
                    string XmlString = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        if (Name == "Setting")
                        {
                            setting = new CCGClasses.CSalesTax();
                            while (Name == "Setting")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    // State here is a child of Setting, not a record element. This
                                    // works because each getter looks only for its own record
                                    // name.
                                    case "State":
                                        setting.State = xmlReader.ReadString();
                                        break;
                                    case "SalesTax":
                                        // The element is named SalesTax in the file but fills
                                        // TaxRate. A value such as "7.5" is parsed as a float
                                        // under the current culture.
                                        setting.TaxRate = Convert.ToSingle(xmlReader.ReadString());
                                        break;
                                    default:
                                        Name = XmlString;
                                        continue;
                                }
                            }

                            salesTax.Add(setting);
                        }
                    }

                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading sales tax file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return salesTax;
        }

        /// <summary>
        /// Reads Reports.xml. Besides scalar fields, each Report carries three nested lists:
        /// PurchasedProducts, PaymentTypes and ByProducts. Each list is parsed by an inner loop of
        /// the same shape as the record loop, one level deeper.
        /// </summary>
        public List<CCGClasses.CReport> getReports()
        {
            var reports = new List<CCGClasses.CReport>();

            if (File.Exists(Application.StartupPath + "\\Data\\Reports.xml"))
            {
                XmlReader xmlReader = null;
                try
                {
                    CCGClasses.CReport report;

                    xmlReader = XmlReader.Create(Application.StartupPath + "\\Data\\Reports.xml");

                    string Name = "";
                    string XmlString = "";
                    // XmlString1 plays the role of XmlString one level deeper: it holds the name
                    // of the current child of a list container.
                    string XmlString1 = "";

                    while (xmlReader.Read())
                    {
                        if (xmlReader.IsStartElement())
                        {
                            if (xmlReader.IsEmptyElement)
                            {
                                Name = xmlReader.Name;
                                continue;
                            }
                            else
                            {
                                Name = xmlReader.Name;
                            }
                        }

                        if (Name == "Report")
                        {
                            report = new CCGClasses.CReport();
                            // The three lists are created for every report, so they are never null
                            // after loading, even when the file has no entries for them.
                            report.PProducts = new List<string>();
                            report.ByProducts = new List<string>();
                            report.PayTypes = new List<string>();
                            while (Name == "Report")
                            {
                                xmlReader.Read();
                                if (xmlReader.IsStartElement())
                                {
                                    XmlString = xmlReader.Name;
                                }
                                else
                                {
                                    XmlString = "";
                                }

                                switch (XmlString)
                                {
                                    case "Name":
                                        report.Name = xmlReader.ReadString();
                                        break;
                                    case "TimeFrame":
                                        report.TimeFrame = xmlReader.ReadString();
                                        break;
                                    case "Year":
                                        // Year and the two dates are converted, so a malformed
                                        // value stops the whole load. FromDate and ToDate are read
                                        // back from the full date-and-time text that saveReports
                                        // writes.
                                        report.Year = Convert.ToInt32(xmlReader.ReadString());
                                        break;
                                    case "FromDate":
                                        report.FromDate = Convert.ToDateTime(xmlReader.ReadString());
                                        break;
                                    case "ToDate":
                                        report.ToDate = Convert.ToDateTime(xmlReader.ReadString());
                                        break;
                                    case "ReportType":
                                        report.ReportType = xmlReader.ReadString();
                                        break;
                                    case "CustomerReportType":
                                        report.CustomerReportType = xmlReader.ReadString();
                                        break;
                                    case "Containing":
                                        report.Containing = xmlReader.ReadString();
                                        break;
                                    case "PurchasedProducts":
                                        // The list is read by looping while XmlString stays
                                        // "PurchasedProducts". Each pass reads one node: a
                                        // PProduct start element adds its text, and anything else
                                        // replaces XmlString and ends the loop, normally the
                                        // container's end tag giving "". Example:
                                        // <PurchasedProducts><PProduct>A</PProduct><PProduct>B</PProduct></PurchasedProducts>
                                        // adds "A" then "B".
                                        while (XmlString == "PurchasedProducts")
                                        {
                                            // On the first pass the reader still sits on the
                                            // container tag. This detects <PurchasedProducts />,
                                            // which saveReports writes when the report is not of
                                            // the matching type or has no products.
                                            if (!xmlReader.IsEmptyElement)
                                            {
                                                xmlReader.Read();
                                                if (xmlReader.IsStartElement())
                                                {
                                                    XmlString1 = xmlReader.Name;
                                                }
                                                else
                                                {
                                                    XmlString1 = "";
                                                }
                                                switch (XmlString1)
                                                {
                                                    case "PProduct":
                                                        report.PProducts.Add(xmlReader.ReadString());
                                                        break;
                                                    default:
                                                        // An unmatched node, normally the container's end
                                                        // tag giving "", replaces XmlString, so the while
                                                        // condition fails and the list ends.
                                                        XmlString = XmlString1;
                                                        continue;
                                                }
                                            }
                                            else
                                            {
                                                // An empty container has no children. Clearing
                                                // XmlString ends the loop without reading further,
                                                // leaving the list empty.
                                                XmlString = "";
                                            }
                                        }
                                        // After a list ends, control returns to the report loop,
                                        // which reads the next field.
                                        break;
                                    case "PaymentTypes":
                                        // Same list scheme for payment types, filling PayTypes
                                        // from PaymentType children.
                                        while (XmlString == "PaymentTypes")
                                        {
                                            if (!xmlReader.IsEmptyElement)
                                            {
                                                xmlReader.Read();
                                                if (xmlReader.IsStartElement())
                                                {
                                                    XmlString1 = xmlReader.Name;
                                                }
                                                else
                                                {
                                                    XmlString1 = "";
                                                }
                                                switch (XmlString1)
                                                {
                                                    case "PaymentType":
                                                        report.PayTypes.Add(xmlReader.ReadString());
                                                        break;
                                                    default:
                                                        XmlString = XmlString1;
                                                        continue;
                                                }
                                            }
                                            else
                                            {
                                                XmlString = "";
                                            }
                                        }
                                        break;
                                    case "SalesReportType":
                                        report.SalesReportType = xmlReader.ReadString();
                                        break;
                                    case "ByProducts":
                                        // Same list scheme again, filling ByProducts from
                                        // ByProduct children.
                                        while (XmlString == "ByProducts")
                                        {
                                            if (!xmlReader.IsEmptyElement)
                                            {
                                                xmlReader.Read();
                                                if (xmlReader.IsStartElement())
                                                {
                                                    XmlString1 = xmlReader.Name;
                                                }
                                                else
                                                {
                                                    XmlString1 = "";
                                                }
                                                switch (XmlString1)
                                                {
                                                    case "ByProduct":
                                                        report.ByProducts.Add(xmlReader.ReadString());
                                                        break;
                                                    default:
                                                        XmlString = XmlString1;
                                                        continue;
                                                }
                                            }
                                            else
                                            {
                                                XmlString = "";
                                            }
                                        }
                                        break;
                                    default:
                                        // As in the other getters, the report's end tag gives ""
                                        // here and ends the record loop.
                                        Name = XmlString;
                                        continue;
                                }
                            }
                            // Each report is added with its three lists, which may be empty.
                            reports.Add(report);
                        }
                    }
                    xmlReader.Close();
                }
                catch (Exception ex)
                {
                    xmlReader?.Close();
                    MessageBox.Show("Error reading reports file! Error: " + ex.Message, "CodeGuard");
                }
            }

            return reports;
        }
        #endregion
        #region SaveData
        /// <summary>
        /// Writes every customer with a non-empty Name to Customers.xml, replacing the file.
        /// Returns 0 after writing, and also 0 when the startup folder is missing. Returns -1 when
        /// an exception was caught. It is the only saver that reports a result.
        /// </summary>
        public int saveCustomers(List<CCGClasses.CCustomer> customers)
        {
            int result = 0;
            try
            {
                // The check is on the startup folder, not on Data. If Data does not exist,
                // creating the writer throws and the catch returns -1.
                if (Directory.Exists(Application.StartupPath))
                {
                    // With null as the encoding, XmlTextWriter writes UTF-8. The constructor
                    // creates the file or truncates an existing one, so the whole set is rewritten
                    // on each save.
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\Customers.xml", null);

                    // Indented output puts whitespace between elements, which the getters skip
                    // through IsStartElement.
                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("Customers");

                    for (int ctr = 0; ctr < customers.Count; ctr++)
                    {
                        // A blank Name marks an entry to drop. It is not written, so it disappears
                        // on the next load. A null Name still passes this test.
                        if (customers[ctr].Name != "")
                        {
                            xmlWriter.WriteStartElement("Customer");
                            
                            xmlWriter.WriteStartElement("Name");
                            xmlWriter.WriteString(customers[ctr].Name);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Address1");
                            xmlWriter.WriteString(customers[ctr].Address1);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Address2");
                            xmlWriter.WriteString(customers[ctr].Address2);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Address3");
                            xmlWriter.WriteString(customers[ctr].Address3);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("City");
                            xmlWriter.WriteString(customers[ctr].City);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("StateProvince");
                            xmlWriter.WriteString(customers[ctr].StateProvince);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("PostalCode");
                            xmlWriter.WriteString(customers[ctr].PostalCode);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Country");
                            xmlWriter.WriteString(customers[ctr].Country);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Phone");
                            xmlWriter.WriteString(customers[ctr].Phone);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Email");
                            xmlWriter.WriteString(customers[ctr].Email);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Product");
                            xmlWriter.WriteString(customers[ctr].Product);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("KeyType");
                            xmlWriter.WriteString(customers[ctr].KeyType);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("ExtensionType");
                            xmlWriter.WriteString(customers[ctr].ExtensionType);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("ExtensionUnits");
                            xmlWriter.WriteString(customers[ctr].ExtensionUnits);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("PurchaseDate");
                            // Only the short date is stored, so the time part of PurchaseDate is
                            // not kept. The format follows the current culture, which getCustomers
                            // must also use.
                            xmlWriter.WriteString(customers[ctr].PurchaseDate.ToShortDateString());
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("PaymentType");
                            xmlWriter.WriteString(customers[ctr].PaymentType);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("AmountPaid");
                            // float.ToString() under the current culture. getCustomers reads the
                            // value back with Convert.ToSingle.
                            xmlWriter.WriteString(customers[ctr].AmountPaid.ToString());
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("PaidCommission");
                            xmlWriter.WriteString(customers[ctr].PaidCommission);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("PaidTax");
                            xmlWriter.WriteString(customers[ctr].PaidTax);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("GeneratedKey");
                            xmlWriter.WriteString(customers[ctr].GeneratedKey);
                            xmlWriter.WriteEndElement();
                            
                            // Closes Customer. Each field element was closed right after its text,
                            // so the nesting depth is back to the root here.
                            xmlWriter.WriteEndElement();
                        }
                    }
                    
                    // Closes the root. WriteEndDocument then closes any elements still open, and
                    // Flush pushes buffered output to the file before Close.
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving customers file.  Error: " + ex.Message);
                // -1 tells the caller the save failed; the message box has already informed the
                // user.
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Writes every application to Applications.xml, replacing the file. No entry is filtered
        /// out for a blank name. Unlike saveCustomers it returns nothing, so a failure shows only
        /// through the message box.
        /// </summary>
        public void saveApplications(List<CCGClasses.CApplication> applications)
        {
            try
            {
                // This saver checks for the Data folder itself. If the folder is missing, nothing
                // is written and no message is shown.
                if (Directory.Exists(Application.StartupPath + "\\Data\\"))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\Applications.xml", null);

                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("Applications");

                    for (int ctr = 0; ctr < applications.Count; ctr++)
                    {
                        // One Application element per list entry, with the six children that
                        // getApplications matches by name.
                        xmlWriter.WriteStartElement("Application");

                        xmlWriter.WriteStartElement("Name");
                        xmlWriter.WriteString(applications[ctr].appName);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("ProjDir");
                        xmlWriter.WriteString(applications[ctr].appProjDir);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("Keyword");
                        xmlWriter.WriteString(applications[ctr].appKeyword);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("LimitType");
                        xmlWriter.WriteString(applications[ctr].appLimitType);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("LimitUnits");
                        xmlWriter.WriteString(applications[ctr].appLimitUnits);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("Level");
                        xmlWriter.WriteString(applications[ctr].appLevel);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving applications file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the message templates that have a non-empty msgName to MessageTemplates.xml,
        /// under a Templates root, in the layout getMessageTemplates reads.
        /// </summary>
        public void saveMessageTemplates(List<CCGClasses.CMessageTemplates> templates) 
        {
            try
            {
                if (Directory.Exists(Application.StartupPath))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\MessageTemplates.xml", null);

                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("Templates");

                    for (int ctr = 0; ctr < templates.Count; ctr++)
                    {
                        // Templates with a blank name are left out of the file and so are gone
                        // after the next load.
                        if (templates[ctr].msgName != "")
                        {
                            xmlWriter.WriteStartElement("Template");

                            xmlWriter.WriteStartElement("Name");
                            xmlWriter.WriteString(templates[ctr].msgName);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Subject");
                            xmlWriter.WriteString(templates[ctr].msgSubject);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Body");
                            xmlWriter.WriteString(templates[ctr].msgBody);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Sig");
                            xmlWriter.WriteString(templates[ctr].msgSig);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving message templates file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the single template to MKTemplate.xml. The root element itself is named
        /// MKTemplate, which is the record name getMKTemplate looks for.
        /// </summary>
        public void saveMKTemplate(CCGClasses.CMKTemplate mktemplate)
        {
            try
            {
                if (Directory.Exists(Application.StartupPath))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\MKTemplate.xml", null);

                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("MKTemplate");

                    xmlWriter.WriteStartElement("MKBody");
                    xmlWriter.WriteString(mktemplate.msgMKbody);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("MKUserKey");
                    xmlWriter.WriteString(mktemplate.msgUserKey);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving mulitkey template file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the print templates that have a non-empty msgName to PrintTemplates.xml.
        /// </summary>
        public void savePrintTemplates(List<CCGClasses.CPrintTemplates> templates)
        {
            try
            {
                if (Directory.Exists(Application.StartupPath))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\PrintTemplates.xml", null);

                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("PrintTemplates");

                    for (int ctr = 0; ctr < templates.Count; ctr++)
                    {
                        if (templates[ctr].msgName != "")
                        {
                            xmlWriter.WriteStartElement("PrintTemplate");

                            xmlWriter.WriteStartElement("Name");
                            xmlWriter.WriteString(templates[ctr].msgName);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("LetterHeadSpace");
                            // The int is stored as text, so 3 becomes "3". getPrintTemplates
                            // parses it back with Convert.ToInt32.
                            xmlWriter.WriteString(templates[ctr].msgLtrHeadLines.ToString());
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Header");
                            xmlWriter.WriteString(templates[ctr].msgHeader);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Body");
                            xmlWriter.WriteString(templates[ctr].msgBody);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Sig");
                            xmlWriter.WriteString(templates[ctr].msgSig);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Footer");
                            xmlWriter.WriteString(templates[ctr].msgFooter);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving print templates file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the payment types that have a non-empty Name to PaymentTypes.xml. The numeric
        /// fields use float.ToString() in the current culture.
        /// </summary>
        public void savePaymentTypes(List<CCGClasses.CPaymentTypes> paymentTypes)
        {
            try
            {
                if (Directory.Exists(Application.StartupPath))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\PaymentTypes.xml", null);

                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("PaymentTypes");

                    for (int ctr = 0; ctr < paymentTypes.Count; ctr++)
                    {
                        if (paymentTypes[ctr].Name != "")
                        {
                            xmlWriter.WriteStartElement("PaymentType");

                            xmlWriter.WriteStartElement("Name");
                            xmlWriter.WriteString(paymentTypes[ctr].Name);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("ProcessingFee");
                            xmlWriter.WriteString(paymentTypes[ctr].ProcessingFee.ToString());
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("FlatFee");
                            xmlWriter.WriteString(paymentTypes[ctr].FlatFee.ToString());
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("AffiliateCommision");
                            xmlWriter.WriteString(paymentTypes[ctr].AffiliateCommision.ToString());
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving payment types file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes all states to States.xml, when the Data folder exists.
        /// </summary>
        public void saveStates(List<CCGClasses.CState> states)
        {
            try
            {
                if (Directory.Exists(Application.StartupPath + "\\Data\\"))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\States.xml", null);

                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("States");

                    for (int ctr = 0; ctr < states.Count; ctr++)
                    {
                        // No name filter applies here, so entries with blank names are written and
                        // come back on the next load.
                        xmlWriter.WriteStartElement("State");
                        xmlWriter.WriteStartElement("Name");
                        xmlWriter.WriteString(states[ctr].Name);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("Abbreviation");
                        xmlWriter.WriteString(states[ctr].Abbreviation);
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving state info file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes all sales tax settings to SalesTaxSettings.xml. TaxRate is stored in an element
        /// named SalesTax, which is the name getSalesTaxInfo maps back to TaxRate.
        /// </summary>
        public void saveSalesTaxInfo(List<CCGClasses.CSalesTax> salesTax)
        {
            try
            {
                if (Directory.Exists(Application.StartupPath + "\\Data\\"))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\SalesTaxSettings.xml", null);
                    
                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("SalesTaxSettings");

                    for (int ctr = 0; ctr < salesTax.Count; ctr++)
                    {
                        xmlWriter.WriteStartElement("Setting");
                        xmlWriter.WriteStartElement("State");
                        xmlWriter.WriteString(salesTax[ctr].State);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteStartElement("SalesTax");
                        xmlWriter.WriteString(salesTax[ctr].TaxRate.ToString());
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving sales tax info file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the reports that have a non-empty Name to Reports.xml. Each report's three list
        /// containers are always written, but each is filled only when the report's type selects
        /// that list.
        /// </summary>
        public void saveReports(List<CCGClasses.CReport> reports)
        {
            try
            {
                if (Directory.Exists(Application.StartupPath + "\\Data\\"))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(Application.StartupPath + "\\Data\\Reports.xml", null);
                    
                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("Reports");

                    for (int ctr = 0; ctr < reports.Count; ctr++)
                    {
                        if (reports[ctr].Name != "")
                        {
                            xmlWriter.WriteStartElement("Report");
                            
                            xmlWriter.WriteStartElement("Name");
                            xmlWriter.WriteString(reports[ctr].Name);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("TimeFrame");
                            xmlWriter.WriteString(reports[ctr].TimeFrame);
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("Year");
                            // The int Year is written as text for Convert.ToInt32 in getReports.
                            xmlWriter.WriteString(reports[ctr].Year.ToString());
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("FromDate");
                            // DateTime.ToString() stores the full date and time in the current
                            // culture, unlike the short date used for customers. getReports parses
                            // it with Convert.ToDateTime.
                            xmlWriter.WriteString(reports[ctr].FromDate.ToString());
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("ToDate");
                            xmlWriter.WriteString(reports[ctr].ToDate.ToString());
                            xmlWriter.WriteEndElement();
                            
                            xmlWriter.WriteStartElement("ReportType");
                            xmlWriter.WriteString(reports[ctr].ReportType);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("CustomerReportType");
                            xmlWriter.WriteString(reports[ctr].CustomerReportType);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("Containing");
                            xmlWriter.WriteString(reports[ctr].Containing);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("PurchasedProducts");
                            // Products are written only when CustomerReportType equals the text of
                            // CustomerReportTypes.BY_PURCHASED_PRODUCTS and the list exists.
                            // Otherwise the container is left empty, and the list comes back empty
                            // on load whatever it held in memory.
                            if (reports[ctr].CustomerReportType == CustomerReportTypes.BY_PURCHASED_PRODUCTS.ToString() && (reports[ctr].PProducts != null))
                            {
                                for (int ctr2 = 0; ctr2 < reports[ctr].PProducts.Count; ctr2++)
                                {
                                    xmlWriter.WriteStartElement("PProduct");
                                    xmlWriter.WriteString(reports[ctr].PProducts[ctr2]);
                                    xmlWriter.WriteEndElement();
                                }
                            }
                            // Closing a container with no children produces a self-closing tag,
                            // the case that getReports detects with IsEmptyElement.
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("PaymentTypes");
                            // Payment types are written only for reports whose CustomerReportType
                            // is BY_PAYMENT_TYPES. Both conditions test the same field against
                            // different enum names, so at most one of the two customer lists is
                            // filled in the file.
                            if (reports[ctr].CustomerReportType == CustomerReportTypes.BY_PAYMENT_TYPES.ToString() && (reports[ctr].PayTypes != null))
                            {
                                for (int ctr2 = 0; ctr2 < reports[ctr].PayTypes.Count; ctr2++)
                                {
                                    xmlWriter.WriteStartElement("PaymentType");
                                    xmlWriter.WriteString(reports[ctr].PayTypes[ctr2]);
                                    xmlWriter.WriteEndElement();
                                }
                            }
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("SalesReportType");
                            xmlWriter.WriteString(reports[ctr].SalesReportType);
                            xmlWriter.WriteEndElement();

                            xmlWriter.WriteStartElement("ByProducts");
                            // ByProducts depends on SalesReportType instead, so it can be filled
                            // alongside one of the customer lists.
                            if (reports[ctr].SalesReportType == SalesReportTypes.BY_PRODUCTS.ToString() && (reports[ctr].ByProducts != null))
                            {
                                for (int ctr2 = 0; ctr2 < reports[ctr].ByProducts.Count; ctr2++)
                                {
                                    xmlWriter.WriteStartElement("ByProduct");
                                    xmlWriter.WriteString(reports[ctr].ByProducts[ctr2]);
                                    xmlWriter.WriteEndElement();
                                }
                            }
                            xmlWriter.WriteEndElement();

                            // Closes Report after its three containers, matching the nesting that
                            // getReports walks.
                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();

                    xmlWriter.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem saving reports file.  Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a new key of the same length as initKey. Each of its characters is replaced by
        /// another from a fixed character list, with the position shifted by an amount that depends
        /// on userName. An empty userName returns the literal "Error" instead of a key.
        /// </summary>
        public string GetShortKey(string userName, string initKey)
        {
            if (userName != "")
            {
                //build a list of characters available to build key
                var cList = new List<char>();

                // ctr is reused as the index of every loop below. Those loops append 95 distinct
                // characters to cList in a fixed order. A character's index in this order, not its
                // code, is what the transform works with, so changing any range or the order
                // changes every key produced.
                int ctr;

                //symbols first
                for (ctr=46; ctr<=51; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //add another bracket
                for (ctr=123; ctr<=126; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //add left paren, right paren, quote
                for (ctr=39; ctr<=41; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //add up cap
                for (ctr=94; ctr<=109; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //add - and !
                cList.Add('-');
                cList.Add('!');
                //punct signs
                for (ctr=35; ctr<=38; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //lower case alphabet
                for (ctr=110; ctr<=122; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //numbers
                for (ctr = 52; ctr <= 59; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //ditto
                cList.Add('"');
                //capital alphabet
                for (ctr = 74; ctr <= 93; ctr++)
                {
                    cList.Add((char)ctr);
                }
                //space
                cList.Add(' ');
                //misc symbols
                for (ctr = 42; ctr <= 44; ctr++)
                {
                    cList.Add((char)ctr);
                }

                //another alphabet
                for (ctr = 60; ctr <= 73; ctr++)
                {
                    cList.Add((char)ctr);
                }

                //get the new key
                char[] tempKey = new char[initKey.Length];
                // newKey receives the output and pos the index of each input character in cList.
                // All three arrays match initKey's length.
                char[] newKey = new char[initKey.Length];
                int[] pos = new int[initKey.Length];

                //convert key to char array
                for (ctr=0; ctr<initKey.Length; ctr++)
                {
                    // Substring(ctr, 1) gives a one-character string, which Convert.ToChar turns
                    // into its char. tempKey is just initKey's characters in order.
                    tempKey[ctr] = Convert.ToChar(initKey.Substring(ctr, 1));
                }

                //get the position of the character in the alphabet
                for (ctr=0; ctr<initKey.Length; ctr++)
                {
                    // Linear search through cList for each key character.
                    for (int ctr2=0; ctr2<cList.Count; ctr2++)
                    {
                        if (tempKey[ctr] == cList[ctr2])
                        {
                            // The first match wins and the search stops. A character not in cList
                            // leaves pos at its default 0, so it is treated like cList's first
                            // entry.
                            pos[ctr] = ctr2;
                            break;
                        }
                    }
                }

                // op selects the shift for the current character. It starts at 0, so the first key
                // character is copied unshifted. index is the resulting position in cList, and
                // userNameCtr walks through userName to choose each next op.
                int op = 0;
                int index = 0;
                int userNameCtr = 0;

                // Worked example with userName "ab" (length 2) and key characters at positions 10,
                // 20 and 94. The first keeps 10. op becomes 'a' % 5 = 2, so the second goes to 20
                // - 2 = 18. op becomes 'b' % 5 = 3, so the third goes to 94 - 4 = 90.
                for (ctr = 0; ctr < initKey.Length; ctr++)
                {
                    if (op == 1)
                    {
                        // op 1 shifts forward by the name length, wrapping past the end once.
                        // Example: position 93 with a 5-letter name gives 98, which is at least
                        // 95, so index becomes 3.
                        if ((pos[ctr] + userName.Length) >= cList.Count)
                        {
                            index = (pos[ctr] + userName.Length) - cList.Count;
                        }
                        else
                        {
                            index = pos[ctr] + userName.Length;
                        }
                    }

                    if (op == 2)
                    {
                        // op 2 shifts back by the name length, wrapping below zero by adding the
                        // list count. Example: position 2 with a 5-letter name gives -3, so index
                        // becomes 92.
                        if ((pos[ctr] - userName.Length) < 0)
                        {
                            index = (pos[ctr] - userName.Length) + cList.Count;
                        }
                        else
                        {
                            index = pos[ctr] - userName.Length;
                        }
                    }

                    // op 0 leaves the position as it is.
                    if (op == 0)
                    {
                        index = pos[ctr];
                    }

                    if (op == 3)
                    {
                        // op 3 shifts back by twice the name length, with the same single wrap.
                        // Example: position 4 with a 3-letter name gives -2, so index becomes 93.
                        if ((pos[ctr] - (userName.Length*2)) < 0)
                        {
                            index = (pos[ctr] - (userName.Length*2)) + cList.Count;
                        }
                        else
                        {
                            index = pos[ctr] - (userName.Length*2); 
                        }
                    }

                    if (op == 4)
                    {
                        // op 4 shifts forward by twice the name length. Example: position 94 with
                        // a 2-letter name gives 98, which wraps to 3.
                        if ((pos[ctr] + (userName.Length*2)) >= cList.Count)
                        {
                            index = (pos[ctr] + (userName.Length*2)) - cList.Count;
                        }
                        else
                        {
                            index = pos[ctr] + (userName.Length*2); 
                        }
                    }

                    // The character at the shifted position becomes the output character at the
                    // same place in the key.
                    newKey[ctr] = cList[index];

                    // The next op is the current user-name character's code modulo 5, so it is
                    // always 0 to 4 and exactly one shift branch applies on the next pass. The op
                    // for key position n therefore comes from user-name character n-1, cycling.
                    op = Convert.ToChar(userName.Substring(userNameCtr,1))%5;
                    userNameCtr ++;
                    // Wraps the user-name index, so a name shorter than the key is reused from its
                    // start. Example: with "ab", key positions 1, 2, 3 and 4 take their ops from
                    // a, b, a and b.
                    userNameCtr = userNameCtr % userName.Length;
                }

                // The StringBuilder joins the output characters, so the result has exactly
                // initKey's length.
                var sb = new StringBuilder();

                for (int ctr2=0; ctr2<newKey.Length; ctr2++)
                {
                    sb.Append(Convert.ToString(newKey[ctr2]));
                }

                return sb.ToString();
            }
            // Returned for an empty user name, since both the shift sizes and the op sequence come
            // from the name.
            return "Error";
        }
        #endregion
    }
}
