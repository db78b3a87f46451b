using Calrarel.CoreShared.Extensions;
using Calrarel.CoreShared.ServicesResponseVm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;

// Reads a payment gateway add-to-cart reply from the JSON file named on the command line and
// prints the cart, or the first error when the reply carries errors.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: CoreShared.Example <add-to-cart-reply.json>");
    return 2;
}

var reply = JsonConvert.DeserializeObject<AddBillToCartIpayResultResponse>(File.ReadAllText(args[0]).IPayStringFormat()).Result;

if (reply.ErrorsJson is JObject)
{
    Console.WriteLine("error: " + reply.ErrorsJson.GetPayFirstError());
    return 1;
}

var response = reply.Response;
Console.WriteLine("cart:   " + response.Card?.Guid);
Console.WriteLine("items:  " + (response.Card?.CartItems?.Length ?? 0));
Console.WriteLine("amount: " + AmountExtensions.FormatAmount(response.Amount));
Console.WriteLine("status: " + response.StatusDetail);
return 0;
