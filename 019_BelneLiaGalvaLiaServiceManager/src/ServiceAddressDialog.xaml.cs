/*
 * Lets the user edit a service endpoint's address in a dialog. The caller passes an endpoint to
 * SetOriginalConnection, which shows its current address, and Confirm writes a new address built
 * from the typed text back into that same endpoint. Confirm needs SetOriginalConnection to have
 * been called first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace BelneLia.GalvaLia.ServiceManager 
{
    public partial class ServiceAddressDialog : Window 
    { 
        public ServiceAddressDialog() 
        {  
            InitializeComponent(); 
        }
            
        private ServiceEndpoint ClientEndPoint { get; set; } 
 
        public void SetOriginalAddress(string oldaddress) 
        {   
            Address.Text = oldaddress;
        } 

        public void SetOriginalConnection(ServiceEndpoint endpoint)
        {
            ClientEndPoint = endpoint;
            Address.Text = endpoint.Address.ToString();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)  
        {    
            try       
            {                
                EndpointIdentity identity = EndpointIdentity.CreateDnsIdentity("loaclhost");                
                // An invalid URI throws before the address is replaced; the catch shows the
                // message and the dialog stays open.
                ClientEndPoint.Address = new EndpointAddress(new Uri(Address.Text), identity, new AddressHeaderCollection()); 
                // Setting DialogResult closes the dialog and makes ShowDialog return true.
                this.DialogResult = true;                
                } 
            catch (Exception error)    
            { 
                MessageBox.Show(error.Message);    
            }  
        }  
 
        private void btnClose_Click(object sender, RoutedEventArgs e) 
        {  
            // Closing without setting DialogResult makes ShowDialog return false.
            this.Close(); 
        }
   } 
}
