/*
 * Implements the contract: each operation builds its answer from its input and keeps no state
 * between calls. ViewHello fills a Response like GetMessage does, but returns only its Message
 * text. WCF serializes Request, Response and AddCalculator through their DataMember properties.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace CalculatorService
{
    public class Service1 : IService1
    {

        [OperationBehavior]
        public Response GetMessage(Request request)
        {
            Response oResponse = new Response();

            // A null request gives the fixed text "Error!" instead of a NullReferenceException.
            if (request == null)
            {
                oResponse.Message = "Error!";

            }
            else
            {
                // Name is used twice, so "Ann" gives "Ann, This message is special for Ann".
                oResponse.Message = request.Name + ", This message is special for " + request.Name;
            }
            return oResponse;
        }

        [OperationBehavior]
        public string SayHello()
        {
            return "Welcome to my First WCF Service! \n";
        }

        [OperationBehavior]
        public string WelcomeHello(string Name)
        {
            return "Hello, " + Name;
        }

        [OperationBehavior]
        public string ViewHello(Request request)
        {
            Response oResponse = new Response();

            // A request whose Name is null sets "No Message" first; the next check appends "Error!" to it.
            if (request != null && request.Name == null)

            {
                oResponse.Message = "No Message";
            }

            // An empty Name skips the null check above and yields just "Error!", as a null request
            // does.
            if (request == null || string.IsNullOrEmpty(request.Name))
            {
                oResponse.Message = oResponse.Message + "Error!";

            }
            else
            {
                // No space follows the "!!", so "Ann" gives "Ann, This string is special for you
                // !!Ann".
                oResponse.Message = request.Name + ", This string is special for you !!" + request.Name;
            }
            return oResponse.Message;
        }

        [OperationBehavior]
        public int AddService(AddCalculator Number)
        {
            // Addition is unchecked by default, so int.MaxValue plus 1 wraps to int.MinValue
            // unless the build enables overflow checking.
            return Number.First_Integer + Number.Second_Integer;
        }
    }
    #region DataContract
    /// <summary>
    /// All three contracts share this XML namespace, and clients must use the same one for their
    /// members to match.
    /// </summary>
    [DataContract (Namespace="http://schemas.datacontract.FirstWCF.org/ServiceHost/2008/09")]
    public class Request
    {
        private string name;
        [DataMember]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.FirstWCF.org/ServiceHost/2008/09")]
    public class Response
    {
        private string message;
        [DataMember]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }

    [DataContract(Namespace = "http://schemas.datacontract.FirstWCF.org/ServiceHost/2008/09")]
    public class AddCalculator
    {
        private int x;
        private int y = 0;
        [DataMember]
        public int First_Integer
        {
            get { return x; }
            set { x = value; }
        }

        [DataMember]
        public int Second_Integer
        {

            get { return y; }
            set { y = value; }
        }
    }
    
    #endregion
}
