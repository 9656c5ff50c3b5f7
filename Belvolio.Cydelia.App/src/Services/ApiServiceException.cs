/*
 * Defines the exception type that the profile and password view models can catch apart from other
 * failures; it carries only a message.
 */
using System;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;

using System.Security.Cryptography.X509Certificates;

using SimpleAuth;

using Belvolio.Cydelia.Sdk;
using Belvolio.Cydelia.Sdk.Models;

namespace Belvolio.Cydelia.App.Services {
	public class ApiServiceException : Exception {

        
        public ApiServiceException(string Message) : base(Message) { } 
	}
}
