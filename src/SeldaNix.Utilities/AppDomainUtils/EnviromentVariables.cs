/*
 * Copies the process environment variables into a string dictionary, casting each non-generic
 * DictionaryEntry key and value to string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SeldaNix.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment.GetEnvironmentVariables().Cast<DictionaryEntry>()
                .ToDictionary(kvp => (string) kvp.Key, kvp => (string) kvp.Value);
        }
    }
}
