/*
 * Declares the WCF service contract: five operations that clients call, exchanging strings, an
 * integer, or the Request, Response and AddCalculator data contracts.
 */
using System.ServiceModel;

namespace CalculatorService
{
    [ServiceContract]
    public interface IService1
    {

        [OperationContract]

        Response GetMessage(Request request);

        [OperationContract]
        string SayHello();

        [OperationContract]

        string WelcomeHello(string Name);

        [OperationContract]

        string ViewHello(Request request);

        [OperationContract]

        int AddService(AddCalculator Number);

    }
}
