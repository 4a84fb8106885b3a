using System.Collections.Generic;
using SpaceClaim.Api.V8;

partial class CSetParams
{
    /// <summary>
    /// Sets each value, in list order, on the design's driving parameters of the same name and
    /// dimension type; a name the design does not hold changes nothing.
    /// </summary>
    protected override void Action()
    {
        IList<Parameter> parameters = m_window.Document.Parameters;
        foreach (CSCParam param in m_params)
        {
            foreach (Parameter parameter in parameters)
            {
                if ((parameter.Name == param.m_name) && (parameter.DimensionType == param.m_type))
                {
                    parameter.Value = param.m_value;
                }
            }
        }
    }
}
