/*
 * Pins the display texts, flags and small conversions of the app's models and view models. The
 * flat tests cover address text, ownership and approval status together with their embedded image
 * resource names. Other tests cover account number checks, the access pass rule, date formats,
 * booking time windows, request validation and enum helpers. The booking tests read DateTime.Now,
 * so their expectations are relative to the clock at run time.
 */
using Calrarel.Core.ViewModels;
using Calrarel.CoreShared.Enums;
using Calrarel.CoreShared.Extensions;
using Calrarel.CoreShared.Models;
using Calrarel.CoreShared.Models.Sigur;
using Calrarel.CoreShared.ViewModels.Booking;
using Calrarel.CoreShared.ViewModels.ServiceGroup;
using Calrarel.CoreShared.ViewModels.UserService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Xunit;

namespace Calrarel.Tests
{
    public class ModelTests
    {
        [Fact]
        public void FlatTextsAndImages()
        {
            var flat = new UserFlatModel { ComplexId = 2, Complex = "Республіка", HouseNum = "5", UnitTypeName = "Квартира", FlatNumber = "101", IsApproved = true };

            // The full address joins the complex name, house number, unit type and flat number.
            Assert.Equal("ЖК Республіка, Буд.5, Квартира №101", flat.FullAddress);
            Assert.Equal("Будинок 5, Квартира №101", flat.AddressShort);
            // IsApproved true gives status id 1, and a flat that is not rented gives the owner
            // text.
            Assert.Equal(("Власник", "Підтверджено", 1), (flat.Ownership, flat.FlatStatus, flat.FlatStatusId));
            Assert.Equal("Calrarel.Xamarin.Images.respublika-logo.png", flat.ComplexImage);
            Assert.Equal("Calrarel.Xamarin.Images.icon-owner.png", flat.OwnershipImage);
            Assert.Equal("Calrarel.Xamarin.Images.status-success.png", flat.FlatStatusImage);
            Assert.True("1234567".IsGekAccountNumber());
        }

        [Fact]
        public void FlatPendingRejectedRentedOrUnknownComplex()
        {
            // Complex id 9 has no logo, so its image name is empty.
            var flat = new UserFlatModel { ComplexId = 9, AddressDesc = "Секція 2", UnitTypeName = "Комора", FlatNumber = "3", IsRentFlat = true };

            // With no house number and AddressDesc set, the short address starts with AddressDesc
            // in place of the house text.
            Assert.Equal("Секція 2, Комора №3", flat.AddressShort);
            // IsApproved left null means still under review, with status id 0.
            Assert.Equal(("В оренді", "Перевіряємо", 0), (flat.Ownership, flat.FlatStatus, flat.FlatStatusId));
            Assert.Equal(("", "Calrarel.Xamarin.Images.icon-orendar.png", "Calrarel.Xamarin.Images.status-waiting.png"), (flat.ComplexImage, flat.OwnershipImage, flat.FlatStatusImage));
            // Rejection gives id -1, and a null complex id also gives no logo.
            flat.IsApproved = false;
            flat.ComplexId = null;
            Assert.Equal(("Відхилено", -1, "Calrarel.Xamarin.Images.status-cancel.png", ""), (flat.FlatStatus, flat.FlatStatusId, flat.FlatStatusImage, flat.ComplexImage));
        }

        /// <summary>
        /// Seven characters starting with 4 pass. Starting with 5 fails, six characters fail, and
        /// null fails, so the check accepts a null receiver.
        /// </summary>
        [Theory]
        [InlineData("4000001", true)]
        [InlineData("5000001", false)]
        [InlineData("400001", false)]
        [InlineData(null, false)]
        public void UtilityAccountNumberIsSevenCharactersFromOneToFour(string number, bool expected)
        {
            Assert.Equal(expected, number.IsGekAccountNumber());
        }

        [Theory]
        [InlineData("h-1", false, true, "")]
        [InlineData("h-1", true, false, "Cервер контролю доступу не відповідає")]
        [InlineData(null, false, false, "Не знайдено акаунта на сервері контролю доступу")]
        public void PassIsAllowedOnlyWithAccountAndServer(string hikvisionId, bool serverDown, bool allowed, string reason)
        {
            // A pass needs an account id and a reachable server; when it is allowed, the reason
            // text is not checked.
            var status = new HikvisionStatusVM { HikvisionId = hikvisionId, ServerNotAvailable = serverDown };

            Assert.Equal(allowed, status.AllowCreatePass);
            if (!allowed) Assert.Equal(reason, status.ErrorMessage);
        }

        [Fact]
        public void CarPassPeriodAndVisitorBarCode()
        {
            var car = new CarModel { end_time = new DateTime(2021, 3, 5, 18, 30, 0) };
            // Period shows end_time as dd.MM.yyyy HH:mm:ss.
            Assert.Equal("05.03.2021 18:30:00", car.Period);

            // A null BarCode is left out of the JSON entirely, while a set one survives the round
            // trip.
            Assert.DoesNotContain("bar_code", JsonConvert.SerializeObject(new VisitorModel()));
            var visitor = JsonConvert.DeserializeObject<VisitorModel>(JsonConvert.SerializeObject(new VisitorModel { BarCode = "QR1" }));
            Assert.True(visitor.IsBarCodeExist);
            Assert.False(new VisitorModel().IsBarCodeExist);
        }

        [Fact]
        public void BookingTextAndFlags()
        {
            var start = DateTime.Now.Date.AddDays(3).AddHours(14);
            var booking = new BBQBookingViewModel { BookingStart = start, BookingEnd = start.AddHours(2) };

            // The details are the start's dd.MM and three spaces, then the start and end times.
            Assert.Equal(start.ToString("dd.MM") + "   з 14:00 по 16:00", booking.BookingDetails);
            Assert.True(booking.IsActive && booking.AllowDelete);

            // A booking starting 23 hours ahead is still active but can no longer be deleted,
            // while one three days ahead can.
            var soon = new BBQBookingViewModel { BookingStart = DateTime.Now.AddHours(23), BookingEnd = DateTime.Now.AddHours(25) };
            Assert.True(soon.IsActive);
            Assert.False(soon.AllowDelete);

            var past = new BBQBookingViewModel { BookingStart = DateTime.Now.AddHours(-3), BookingEnd = DateTime.Now.AddHours(-1) };
            // A booking that ended an hour ago counts as not active.
            Assert.True(past.IsNotActive);
        }

        [Fact]
        public void NewsDateAndComplexFlag()
        {
            var news = new NewsVm { Created = new DateTime(2021, 3, 5, 9, 0, 0), ComplexId = 1 };

            Assert.Equal("05.03.2021", news.NewsDate);
            Assert.True(news.HasComplex);
            Assert.False(new NewsVm().HasComplex);
        }

        private static List<string> Invalid(UserServiceAddViewModel request)
        {
            var results = new List<ValidationResult>();
            // The final true checks every validation attribute, not only Required.
            Validator.TryValidateObject(request, new ValidationContext(request), results, true);
            // Each result becomes its member names joined by commas, keeping the results in order.
            return results.ConvertAll(r => string.Join(",", r.MemberNames));
        }

        [Fact]
        public void UserServiceRequestRules()
        {
            Assert.Empty(Invalid(new UserServiceAddViewModel { BillId = "b1", Account = "1234567", TemplateName = "Квартплата" }));
            // An empty request fails the three required members, in this order.
            Assert.Equal(new[] { "BillId", "Account", "TemplateName" }, Invalid(new UserServiceAddViewModel()));
            // A TemplateName of 3 or 21 characters is refused, while 5 and 10 characters pass.
            Assert.Equal(new[] { "TemplateName" }, Invalid(new UserServiceAddViewModel { BillId = "b", Account = "a", TemplateName = "Дім" }));
            Assert.Equal(new[] { "TemplateName" }, Invalid(new UserServiceAddViewModel { BillId = "b", Account = "a", TemplateName = new string('x', 21) }));
            // A negative Invoice is refused.
            Assert.Equal(new[] { "Invoice" }, Invalid(new UserServiceAddViewModel { BillId = "b", Account = "a", TemplateName = "12345", Invoice = -1 }));
        }

        private enum Payee
        {
            /// <summary>
            /// The underscore in this description is expected to become a space.
            /// </summary>
            [Description("Київ_Енерго")]
            Energy,
            /// <summary>
            /// With no Description attribute, the member's name is used.
            /// </summary>
            Water
        }

        [Fact]
        public void SmallConversions()
        {
            // 1614902400 is 18691 whole days of 86400 seconds after the Unix epoch, so midnight of
            // the given date is counted as UTC.
            Assert.Equal(1614902400, new DateTime(2021, 3, 5).ToUnixTimeStamp());
            Assert.Equal("Київ Енерго", Payee.Energy.DescriptionAttr());
            Assert.Equal("Water", Payee.Water.DescriptionAttr());
            // Group is the Id cast to IPayServiceGroup, so an id such as 7 maps through by value.
            Assert.Equal(IPayServiceGroup.KievVodokanal, new ServiceGroupVM { Id = 5 }.Group);
            Assert.Equal((IPayServiceGroup)7, new ServiceGroupVM { Id = 7 }.Group);
        }
    }
}
