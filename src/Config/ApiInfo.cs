/*
 * Plain settable record of an API endpoint's name, key and URL, along with its last error state.
 */
using System;

namespace BotWorker.Models.Config
{
    public class ApiInfo
    {
        public string Name { get; set; }

        public string ApiKey { get; set; }

        public string Url { get; set; }

        public bool HasError { get; set; }
        public Exception LastException {  get; set; }
    }
}
