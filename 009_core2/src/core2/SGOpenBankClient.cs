using core2.nanoLog;
using Newtonsoft.Json.Linq;
using core2;

namespace core2
{
	public class SGOpenBankClient<T> : SGClient where T : SGOpenBankResponse, new()
	{
		protected readonly comcore.comcoreResultHandler<wsRequest, T> Callback;
		
		// Constructor
		public SGOpenBankClient(comcore.comcoreResultHandler<wsRequest, T> pCB){
			// The callback is stored but this class never calls it itself.
			Callback = pCB;
		}
	}
}
