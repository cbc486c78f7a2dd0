/*
 * Checks DateTimeJsonConverter both ways: serializing keeps only the date, reading accepts a date
 * with its time of day, and other input throws.
 */
using ApiImendes.Models;
using Newtonsoft.Json;
using System;
using Xunit;

namespace ApiImendes.Tests
{
    public class DateTimeJsonConverterTests
    {
        private static readonly DateTimeJsonConverter converter = new DateTimeJsonConverter();

        [Fact]
        public void escreveADataELeDataEHora()
        {
            var data = new DateTime(2026, 12, 10, 15, 4, 5);

            Assert.Equal("\"2026-12-10\"", JsonConvert.SerializeObject(data, converter));
            Assert.Equal(data, JsonConvert.DeserializeObject<DateTime>("\"2026-12-10 15:04:05\"", converter));
        }

        [Fact]
        public void recusaValorQueNaoEData()
        {
            // Assert.Throws matches the exact type, so serializing a non-date value must throw
            // Exception itself, not a subtype.
            Assert.Throws<Exception>(() => JsonConvert.SerializeObject("amanhã", converter));
            Assert.Throws<FormatException>(() => JsonConvert.DeserializeObject<DateTime>("\"10/12/2026\"", converter));
        }
    }
}
