/*
 * Carries the outcome of one service call: the request and result objects, a technical error text
 * where "nil" means none, and business errors copied from the result or added by a constructor. It
 * also holds a support ticket, client message and aborted flag. Callers check isOk or the Has
 * properties before reading errors or data. The generic subclass exposes Request and Result typed
 * by casting the stored objects, and wsResultWS turns a result code into the same technical-error
 * text.
 */
using System;
using System.Collections.Generic;

namespace core2
{
    public partial class smCallResponse
    {
        private string technicalError;

        private string supportTicket;

        private string clientMessage;

        private bool aborted;

        protected wsResponse result;

        protected wsRequest request;
        public string TechError
        {
            get
            {
                return this.technicalError;
            }
            private set
            {
                this.technicalError = value;
            }
        }

        public string SupportTicket
        {
            get
            {
                return this.supportTicket;
            }
            set
            {
                this.supportTicket = value;
            }
        }

        public string ClientMessage
        {
            get
            {
                return this.clientMessage;
            }
            private set
            {
                this.clientMessage = value;
            }
        }

        public bool Aborted
        {
            get
            {
                return this.aborted;
            }
            private set
            {
                this.aborted = value;
            }
        }

        /// <summary>
        /// Any text other than "nil", null included, counts as a technical error.
        /// </summary>
        public bool HasTechnicalErrors
        {
            get
            {
                return this.TechError != "nil";
            }
        }

        public bool HasBusinessErrors
        {
            get
            {
                return this.businessErrors != null && this.businessErrors.Count > 0;
            }
        }

        public smCallResponse(string pTechnicalError, wsResponse pResult = null, wsRequest pRequestObject = null)
            : this(pResult, pRequestObject)
        {
            this.TechError = pTechnicalError;
        }

        public smCallResponse(wsBusinessError pBusinessError, wsResponse pResult = null, wsRequest pRequestObject = null)
            : this(pResult, pRequestObject)
        {
            // Runs after the chained constructor's SetResult, so the added error follows any
            // errors copied from the result instead of being replaced by them.
            this.businessErrors.Add(pBusinessError);
        }

        /// <summary>
        /// The initializer gives an empty list to the constructors that do not chain to another
        /// one, such as the Exception and WebExceptionStatus ones; in those, request and result
        /// stay null.
        /// </summary>
        private List<wsBusinessError> businessErrors = new List<wsBusinessError>();

        public smCallResponse(wsResponse pResult = null, wsRequest pRequestObject = null)
        {
            this.TechError = "nil";
            this.request = pRequestObject;
            this.SetResult(pResult);
        }

        public smCallResponse(Exception pE)
        {
            this.TechError = pE.Message;
        }

        public smCallResponse(smCallResponse pCopy)
        {
            this.technicalError = pCopy.technicalError;
            this.supportTicket = pCopy.supportTicket;
            this.clientMessage = pCopy.clientMessage;
            this.aborted = pCopy.aborted;
            this.result = pCopy.result;
            this.request = pCopy.request;
            // The error list is copied so each response can gain errors on its own, while result
            // and request stay shared references.
            this.businessErrors = new List<wsBusinessError>(pCopy.businessErrors);
        }

        /// <summary>
        /// The response's data value when it carries this key, otherwise null.
        /// </summary>
        public wsDataValue GetDataValue(int pKey)
        {
            wsDataValue value = this.result?.data;
            // Only the single data value on the result is checked: it is returned when its id
            // equals the key, and null is returned otherwise or when result or data is null.
            return value != null && value.id == pKey ? value : null;
        }

        public smCallResponse(System.Net.WebExceptionStatus pE)
        {
            this.TechError = "ReferenceAndroidWEST";
            // Every status gets the same technical error text; Aborted is true only for a
            // cancelled request.
            this.Aborted = (pE == System.Net.WebExceptionStatus.RequestCanceled);
        }

        public void SetResult(wsResponse pR)
        {
            this.result = pR;
            smCallResponse current = this;
            wsBusinessError[] errors;
            if (pR == null || pR.errors == null)
            {
                errors = new wsBusinessError[0];
            }
            else
            {
                errors = pR.errors;
            }
            // Replaces any earlier business errors with a copy of the result's errors, or with an
            // empty list when the result or its errors are null.
            current.businessErrors = new List<wsBusinessError>(errors);
        }

        public wsResponse GetResult()
        {
            return this.result;
        }

        public wsRequest GetRequest()
        {
            return this.request;
        }

        public void HandleTechnicalError()
        {
            smobile.ApiUrls.ShowSystemMessage(this.TechError);
        }

        public bool isOk()
        {
            // A response is ok only when TechError is "nil" and there are no business errors.
            return !this.HasTechnicalErrors && !this.HasBusinessErrors;
        }

        public bool isBad()
        {
            return !this.isOk();
        }

        public wsBusinessError[] getBusinessErrors()
        {
            // Always returns a fresh array, empty rather than null.
            if (this.businessErrors == null)
            {
                return new wsBusinessError[0];
            }
            return this.businessErrors.ToArray();
        }

        public wsBusinessError getBusinessError(string pCode)
        {
            if (this.containsBusinessError(pCode))
            {
                // Returns the first error with the code, or null when no error has it.
                return this.businessErrors.Find((wsBusinessError error) => error.code == pCode);
            }
            return null;
        }

        public bool containsBusinessError(string pCode)
        {
            if (this.businessErrors != null)
            {
                using (List<wsBusinessError>.Enumerator enumerator = this.businessErrors.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.code == pCode)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public bool ContainsDataValue(int pKey)
        {
            return this.GetDataValue(pKey) != null;
        }

        public override string ToString()
        {
            // Shows the technical error and the number of errors on the result, for example
            // "(requestError=nil,2)", or "none" when the result or its errors are null.
            return string.Concat(new string[]
            {
                "(requestError=",
                this.TechError,
                ",",
                ((this.result == null || this.result.errors == null) ? "none" : this.result.errors.Length.ToString()),
                ")"
            });
        }
    }

    public enum wsResult
    {
        OK_CODE,
        FATAL_ERROR
    }

    /// <summary>
    /// A result code given where a technical error is expected: OK_CODE stands for "nil", no error.
    /// </summary>
    public class wsResultWS
    {
        readonly wsResult code;

        public wsResultWS(wsResult pCode)
        {
            this.code = pCode;
        }

        public static implicit operator string(wsResultWS pResult)
        {
            // Any code other than OK_CODE converts to its enum name, so FATAL_ERROR gives
            // "FATAL_ERROR".
            return pResult.code == wsResult.OK_CODE ? "nil" : pResult.code.ToString();
        }
    }

    public class smCallResponse<T, V> : smCallResponse where T : wsRequest where V : wsResponse
    {
        public T Request
        {
            get
            {
                // The as cast gives null when the stored request is missing or of another type;
                // Result below works the same way.
                return this.request as T;
            }
        }

        public V Result
        {
            get
            {
                return this.result as V;
            }
        }

        public smCallResponse(wsResponse pResult = null, wsRequest pRequestObject = null)
            : base(pResult, pRequestObject)
        {
        }

        public smCallResponse(string pTechnicalError, wsResponse pResult = null, wsRequest pRequestObject = null)
            : base(pTechnicalError, pResult, pRequestObject)
        {
        }

        public smCallResponse(wsBusinessError pBusinessError, wsResponse pResult = null, wsRequest pRequestObject = null)
            : base(pBusinessError, pResult, pRequestObject)
        {
        }

        public smCallResponse(Exception pE) : base(pE)
        {
        }

        public smCallResponse(System.Net.WebExceptionStatus pE) : base(pE)
        {
        }

        /// <summary>
        /// Copies every field through the base copy constructor, keeping the stored request and
        /// result under the new type arguments.
        /// </summary>
        public smCallResponse(smCallResponse pCopy) :
            base(pCopy)
        {
        }
    }
}
