/*
 * Checks how the payment gateway's JSON and XML replies are read and how requests are written. A
 * reply carries an errors part, either an empty array or an object keyed by field, and a response
 * part; GetPayFirstError picks one message from the errors. Amounts may arrive with a comma
 * decimal, and table rows may mix numbers and strings, whatever the current culture. The request
 * tests pin the exact JSON key order, the default lang, and which null members are written.
 */
using Calrarel.CoreShared.Extensions;
using Calrarel.CoreShared.Models;
using Calrarel.CoreShared.ServicesResponseVm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace Calrarel.Tests
{
    public class PaymentGatewayTests
    {
        /// <summary>
        /// The amount uses a comma decimal, the status is the code "5", and errors has the
        /// empty-array shape.
        /// </summary>
        private const string CartReply = @"{""result"":{""errors"":[],""response"":{""id"":""77"",""status"":""5"",""cart_guid"":""c-1"",
            ""amount"":""125,50"",""cart"":{""guid"":""c-1"",""cartItems"":[{""bill_id"":""b1"",""amount"":""100.00""},{""bill_id"":""b2"",""amount"":""25.50""}]}}}}";

        [Fact]
        public void AddToCartReplyIsRead()
        {
            var reply = JsonConvert.DeserializeObject<AddBillToCartIpayResultResponse>(CartReply).Result;

            // An empty errors array is not read as a JObject, which is the check the example
            // program uses to tell a good reply from a failed one.
            Assert.IsNotType<JObject>(reply.ErrorsJson);
            Assert.Equal("c-1", reply.Response.Card.Guid);
            Assert.Equal(2, reply.Response.Card.CartItems.Length);
            Assert.Equal(IPayResponseStatus.Success, reply.Response.StatusDetail);
            Assert.Equal("125.50", AmountExtensions.FormatAmount(reply.Response.Amount));
        }

        /// <summary>
        /// In the second case, acc holds an array starting with an empty string and is passed over,
        /// "skip" included, so the first error comes from invoice. An empty array gives the default
        /// message.
        /// </summary>
        [Theory]
        [InlineData(@"{""acc"":""Рахунок не знайдено""}", "Рахунок не знайдено")]
        [InlineData(@"{""acc"":["""",""skip""],""invoice"":[""Сума завелика""]}", "Сума завелика")]
        [InlineData(@"[]", "Виникла помилка створення корзини для оплати")]
        public void FirstErrorIsReadFromEitherErrorShape(string errors, string expected)
        {
            var reply = JsonConvert.DeserializeObject<AddBillToCartIpayResponse>(@"{""errors"":" + errors + "}");

            Assert.Equal(expected, reply.ErrorsJson.GetPayFirstError());
        }

        [Fact]
        public void ErrorsThatAreANonEmptyArrayAreRefused()
        {
            // Only an empty array is accepted as the array shape; any element makes
            // deserialization fail.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<AddBillToCartIpayResponse>(@"{""errors"":[""x""]}"));
        }

        /// <summary>
        /// Unknown or null status text maps to Other, with the raw text appended to the message;
        /// success has an empty message.
        /// </summary>
        [Theory]
        [InlineData("5", IPayResponseStatus.Success, "")]
        [InlineData("Cancelled", IPayResponseStatus.Cancelled, "Платіж відмінено.")]
        [InlineData("hold", IPayResponseStatus.Other, "Невідомий статус операції: hold")]
        [InlineData(null, IPayResponseStatus.Other, "Невідомий статус операції: ")]
        public void PayReplyStatusAndMessage(string status, IPayResponseStatus expected, string message)
        {
            // The anonymous object writes the null case as "status":null inside the nested result
            // and response shape.
            var json = JsonConvert.SerializeObject(new { result = new { errors = new object[0], response = new { status } } });

            var reply = JsonConvert.DeserializeObject<PayPaymentIpayResultResponse>(json).Result;

            Assert.Empty(reply.ErrorsJson);
            Assert.Equal(expected, reply.Response.StatusDetail);
            Assert.Equal(message, reply.Response.StatusMessage);
        }

        [Fact]
        public void ValidationReplyWithEmptyFieldsAndInfoArraysIsRead()
        {
            // counters is null, and info and fields are empty arrays; after IPayStringFormat, all
            // three are expected to read back as empty collections, not null.
            var json = @"{""errors"":{""acc"":""bad""},""response"":{""step"":""2"",""acc"":""1234567"",""customData"":{""info"":[],
                ""services"":[{""id"":""s1"",""info"":[],""fields"":[],""counters"":null}]}}}".IPayStringFormat();

            var reply = JsonConvert.DeserializeObject<BillValidationIpayResponse<string, Dictionary<string, string>, BillValidCalcInfo>>(json);

            Assert.Equal("bad", reply.ErrorsJson["acc"]);
            var service = Assert.Single(reply.Reponse.CustomData.Services);
            Assert.Empty(service.Fields);
            Assert.Empty(service.Info);
            Assert.Empty(service.Counters);
        }

        [Fact]
        public void CustomDataTableRowsAreReadInACommaDecimalCulture()
        {
            var machineCulture = CultureInfo.CurrentCulture;
            // uk-UA uses a comma decimal, so reading dot cells correctly here shows culture does
            // not matter; the finally restores the culture even if reading throws.
            CultureInfo.CurrentCulture = new CultureInfo("uk-UA");
            // The rows mix number and string cells, and the Газ row has only a name.
            var json = @"{""response"":{""step"":""3"",""customData"":{""data"":{""invoice"":""42"",
                ""tbody"":[[""Вода"",2,1.5,3],[""Газ""],[""Світло"",""1.5"",""2.40"",""3.60""]]}}}}";

            List<CustomDataData> rows;
            try { rows = JsonConvert.DeserializeObject<BillSecondValidationResponse2Vm>(json).Reponse.CustomData.Data.Values; }
            finally { CultureInfo.CurrentCulture = machineCulture; }

            Assert.Equal(("Вода", 2f, 1.5f, 3f), (rows[0].Name, rows[0].Quantity, rows[0].Tariff, rows[0].Summ));
            // Missing cells read as 0.
            Assert.Equal(("Газ", 0f, 0f, 0f), (rows[1].Name, rows[1].Quantity, rows[1].Tariff, rows[1].Summ));
            // String cells with dot decimals, such as "2.40", give the same floats as number
            // cells.
            Assert.Equal(("Світло", 1.5f, 2.4f, 3.6f), (rows[2].Name, rows[2].Quantity, rows[2].Tariff, rows[2].Summ));
        }

        [Fact]
        public void RequestsAreWrittenInOrderWithoutNullKeys()
        {
            var request = new SBillValidRequest
            {
                Values = new BillValues { FirstStep = new SBillValidRequestValuesFristStep { Service = "gas", Account = "1234567" } },
                Step = "2", BillId = "b1", AppId = "app", Sig = "s", Time = "t"
            };
            var verify = new CartPay3DSVerify { CartGuid = "c-1", Verification = new CartPay3DSVerifyDetails { MD = "m", PaRes = "p" }, AppId = "app" };

            // Keys come out in a fixed order, not the initializer order, and lang is written as
            // "ua" though it is never set. Inside step_1, acc comes before service.
            Assert.Equal(@"{""app_id"":""app"",""sig"":""s"",""time"":""t"",""bill_id"":""b1"",""lang"":""ua"",""step"":""2"",""values"":{""step_1"":{""acc"":""1234567"",""service"":""gas""}}}",
                JsonConvert.SerializeObject(request));
            // Unlike the request above, this type writes its unset sig and time as null.
            Assert.Equal(@"{""cart_guid"":""c-1"",""verification"":{""md"":""m"",""pares"":""p""},""app_id"":""app"",""sig"":null,""time"":null,""lang"":""ua""}",
                JsonConvert.SerializeObject(verify));
            // An empty BillValues still writes step_1 as null.
            Assert.Equal(@"{""step_1"":null}", JsonConvert.SerializeObject(new BillValues()));
        }

        [Fact]
        public void CheckoutReplyIsReadFromXml()
        {
            var xml = "<payment><pid>p-9</pid><status>5</status><salt>s</salt><sign>x</sign><url>https://pay.example/c</url></payment>";

            // XmlSerializer maps the payment root and its child elements, parsing status into the
            // int 5.
            var reply = (CheckOutUrlResponse)new XmlSerializer(typeof(CheckOutUrlResponse)).Deserialize(new StringReader(xml));

            Assert.Equal(("p-9", 5, "https://pay.example/c"), (reply.Pid, reply.Status, reply.Url));
        }
    }
}
