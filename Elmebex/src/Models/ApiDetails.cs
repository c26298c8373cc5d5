using System;

namespace Elmebex.Models
{
    /// <summary>
    /// Names the server path that ElmebexClient.Get requests for the model it decorates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ApiDetails : Attribute
    {
        public string GetPath { get; set; }
    }
}
