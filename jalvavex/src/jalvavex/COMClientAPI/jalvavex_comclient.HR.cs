/*
 * Adds the HR side of jalvavex_comclient. HR_Logon opens the AdvSession kept in
 * jalvavex.HR.Utils.Session, HR_Logoff closes and clears it, and every query here reads through
 * that shared session. GetCardholder and GetCardholderByCard turn employee records into XML
 * strings, while the two image methods return raw cardholder image bytes for a card number. Each
 * query loads the whole employee list and scans it, so HR_Logon must have succeeded first;
 * otherwise the exception is only written to the console and an empty XML element or null comes
 * back.
 */
using System;
using COMClientAPILib;
using System.Security.Cryptography;
using System.Xml.Linq;
using ADVANTAGELib;

namespace jalvavex.COMClientAPI
{
    public partial class jalvavex_comclient : ijalvavex_comclient
    {
        /// <summary>
        /// SIPASS HR Part
        /// </summary>
        private void HR_Logon()
        {//socket이 연결되면 자동으로 로드된다.
            // An existing session object is reused, but the server name is always set again before
            // it connects and logs on. Any failure is written to the console and sent as an err
            // callback and is not rethrown, so InitServer still returns true.
            try
            {
                if (jalvavex.HR.Utils.Session == null)
                    jalvavex.HR.Utils.Session = new AdvSession();
                jalvavex.HR.Utils.Session.ServerName = jalvavex.HR.Utils.GetDefaultServerName();

                jalvavex.HR.Utils.Session.Connect();
                jalvavex.HR.Utils.Session.Logon("SIEMENS", "<PASSWORD>", 0, 0);
            }
            catch (Exception ex)
            {
                Console.WriteLine("SipassHR-Logon {0} ", ex.Message);
                CallbackMessage(MsgType.err, "HR_Logon", ex.Message);
            }
        }

        private void HR_Logoff()
        {
            try
            {
                // Logoff runs before Disconnect. If either throws, the catch only writes to the
                // console and Session stays set.
                if (jalvavex.HR.Utils.Session != null)
                {
                    jalvavex.HR.Utils.Session.Logoff();

                    jalvavex.HR.Utils.Session.Disconnect();

                    //세션을 종료하고 초기화 시킨다.
                    jalvavex.HR.Utils.Session.ServerName = "";

                    // With the shared session cleared, the next HR_Logon builds a fresh
                    // AdvSession.
                    jalvavex.HR.Utils.Session = null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("SipassHR-Logoff {0} ", ex.Message);
            }

        }

        public string GetCardholder()
        {
            // Each employee becomes one CARDHOLDER whose NAME joins the first and last name with a
            // comma, e.g. FirstName A and LastName B give "A, B".
            XElement xmlXafCardholder = new XElement("CARDHOLDERS");
            try
            {
                IAdvEmployees EmployeeCollection = jalvavex.HR.Utils.Session.Server.EmployeeManager.GetEmployees();

                foreach (IAdvEmployee Employee in EmployeeCollection)
                {
                    XElement xmlXafCardholderDetail =
                        new XElement("CARDHOLDER"
                            , new XElement("NAME", Employee["FirstName"].ToString()
                                + ", " + Employee["LastName"].ToString())
                            , new XElement("EMPLOYEEID", Employee["EmployeeId"].ToString())
                            , new XElement("EMPLOYEENUMBER", Employee["EmployeeNumber"].ToString())
                            , new XElement("CARDNUMBER", Employee["CardNumber"].ToString())
                            , new XElement("WORKGROUPNAME", ((IAdvWorkgroup)Employee["Workgroup"]).Name)
                        );
                    xmlXafCardholder.Add(xmlXafCardholderDetail);

                }
            }
            catch (Exception ex)
            {
                // A null session, a failed field read or a failed Workgroup cast stops the loop,
                // and the cardholders added so far are still returned, so an empty <CARDHOLDERS />
                // can mean failure as well as no employees.
                Console.WriteLine("SipassHR-getCardholder {0} ", ex.Message);
            }


            return xmlXafCardholder.ToString(); //returns XML string
        }

        private byte[] getCardholderImage(string cardnumber)
        {
            byte[] result = null;
            try
            {
                // The scan does not stop at a match, so when several employees share the card
                // number the last one's image is returned; no match or an error returns null.
                IAdvEmployees EmployeeCollection = jalvavex.HR.Utils.Session.Server.EmployeeManager.GetEmployees();
                foreach (IAdvEmployee Employee in EmployeeCollection)
                {

                    if (string.Equals(cardnumber, Employee["CardNumber"].ToString()))
                    {
                        result = Employee.GetCardholderImage(ADVANTAGELib.AdvImageType.AdvCardholderImage);
                    }
                }//end of foreach 
            }
            catch (Exception ex)
            {
                Console.WriteLine("SipassHR-getCardHolderImage {0} ", ex.Message);
            }
            return result;
        }//end of method

        public byte[] GetCardholderImage_Base64(string cardnumber)
        {
            byte[] result = null;
            try
            {
                // Same scan as getCardholderImage: the raw image bytes of the last matching
                // employee are returned, or null.
                IAdvEmployees EmployeeCollection = jalvavex.HR.Utils.Session.Server.EmployeeManager.GetEmployees();
                foreach (IAdvEmployee Employee in EmployeeCollection)
                {

                    if (string.Equals(cardnumber, Employee["CardNumber"].ToString()))
                    {
                        result = Employee.GetCardholderImage(ADVANTAGELib.AdvImageType.AdvCardholderImage);
                    }
                }//end of foreach 
            }
            catch (Exception ex)
            {
                Console.WriteLine("SipassHR-GetCardholderImage_Base64 {0} ", ex.Message);
            }
            return result;
        }//end of method

        public string GetCardholderByCard(string CardNumber)
        {
            // No match leaves an empty <CARDHOLDER />. Each matching employee appends its five
            // fields into this one element, so a shared card number yields repeated fields.
            XElement xmlXafCardholder = new XElement("CARDHOLDER");
            try
            {
                IAdvEmployees EmployeeCollection = jalvavex.HR.Utils.Session.Server.EmployeeManager.GetEmployees();
                foreach (IAdvEmployee Employee in EmployeeCollection)
                {
                    if (string.Equals(CardNumber, Employee["CardNumber"].ToString()))
                    {
                        xmlXafCardholder.Add(
                            new XElement("NAME", Employee["FirstName"].ToString()
                                + ", " + Employee["LastName"].ToString())
                            , new XElement("EMPLOYEEID", Employee["EmployeeId"].ToString())
                            , new XElement("EMPLOYEENUMBER", Employee["EmployeeNumber"].ToString())
                            , new XElement("CARDNUMBER", Employee["CardNumber"].ToString())
                            , new XElement("WORKGROUPNAME", ((IAdvWorkgroup)Employee["Workgroup"]).Name)
                        );
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are only written to the console, and the element as built so far is
                // returned.
                Console.WriteLine("SipassHR-GetCardholder {0} ", ex.Message);
            }


            return xmlXafCardholder.ToString(); //returns XML string
        }
    }
}
