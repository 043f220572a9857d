/*
 * Describes one app link by name. Require adds parameter rules and Execute sets the handler; both
 * return the same instance, so they can be chained when the link is registered. Handle runs the
 * handler only when every mandatory parameter is present, and it returns false when no handler is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace core2
{
    public class AppLink
    {
        public string Name { get; private set; }

        public AppLink(String pName)
        {
            Name = pName;
        }

        private List<ParamRequirement> m_Params = new List<ParamRequirement>();
        private Func<AppLink, string, bool> m_OnEnter;

        public AppLink Require(string pParam, bool pMandatory)
        {
            m_Params.Add(new ParamRequirement() { ParamName = pParam, Mandatory = pMandatory });

            return this;
        }

        public AppLink Execute(Func<AppLink, string, bool> pOnEnter)
        {
            m_OnEnter = pOnEnter;

            return this;
        }

        public String GetArgument(string pParams, string pArg)
        {
            var n = new Uri("smobile://" + Name + "/?" + pParams);

            var query = HttpUtility.ParseQueryString(n.Query);

            return query.Get(pArg);
        }

        public bool CanHandle(string pParams)
        {
            foreach (var item in m_Params)
            {
                // An empty value counts as missing, optional parameters never block, and the
                // parameters are parsed again for each requirement.
                if (String.IsNullOrEmpty(GetArgument(pParams, item.ParamName)))
                {
                    if (item.Mandatory)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public bool Handle(String pParams)
        {
            bool ss = CanHandle(pParams);

            if (ss == false)
            {
                return false;
            }

            if (m_OnEnter != null)
            {
                return m_OnEnter(this, pParams);
            }

            return false;
        }

        private class ParamRequirement
        {
            string m_Name;
            public string ParamName { get { return m_Name; } set { m_Name = value; } }

            bool m_IsMandatory;
            public bool Mandatory { get { return m_IsMandatory; } set { m_IsMandatory = value; } }
        }
    }
}
