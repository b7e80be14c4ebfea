/*
 * Tests SerialsManager with one key pair made once for the class: serials made with the private
 * key alone must validate with the public key alone and give back their ID, info text and expiry.
 * Altered, extended, shortened, foreign or junk input must fail. It also checks that a stop ends
 * only the current run and that an expiry past MaxExpirationDate is refused.
 */
using System;
using System.Collections.Generic;
using BrateNix.Licensing;
using Xunit;

namespace Tests.Licensing
{
    public class SerialsManagerTests
    {
        /// <summary>
        /// Key creation runs once, and every test reuses the pair through PrivateKey and PublicKey.
        /// </summary>
        private static readonly SerialsManager Keys = NewKeys();

        private static SerialsManager NewKeys()
        {
            SerialsManager manager = new SerialsManager("dev", "key");
            manager.CreatePrivatePublicKeys();
            return manager;
        }

        /// <summary>
        /// Subscribes before the run, so each serial raised by SerialCreated lands in the list in
        /// creation order.
        /// </summary>
        private static List<string> Collect(SerialsManager manager)
        {
            List<string> serials = new List<string>();
            manager.SerialCreated += (sender, e) => serials.Add(e.Serial);
            return serials;
        }

        [Fact]
        public void SerialsCarryIdInfoAndExpiryValidatedByThePublicKeyAlone()
        {
            SerialsManager creator = new SerialsManager("dev", "key");
            creator.PrivateKey = Keys.PrivateKey;
            DateTime expires = new DateTime(2030, 5, 17);
            List<string> serials = Collect(creator);
            // The ID range is inclusive: 5 to 7 gives three serials, and 9 to 9 gives one, four in
            // all.
            creator.CreateSerials(5, 7, "Pro edition");
            creator.CreateSerials(9, 9, expires, "Trial");
            List<string> plain = serials.GetRange(0, 3);
            string expiring = serials[3];

            SerialsManager validator = new SerialsManager("dev", "key");
            validator.PublicKey = Keys.PublicKey;
            Assert.Equal(4, serials.Count);
            for (int i = 0; i < plain.Count; i++)
            {
                Assert.Matches("^[A-Z2-7]+$", plain[i]);
                Assert.True(validator.IsValid(plain[i]));
                Assert.Equal(5 + i, validator.GetID(plain[i]));
                Assert.Equal("Pro edition", validator.GetInfo(plain[i]));
                Assert.False(validator.HasExpirationDate(plain[i]));
            }
            Assert.True(validator.HasExpirationDate(expiring));
            Assert.Equal(expires, validator.GetExpirationDate(expiring));
            Assert.Equal("Trial", validator.GetInfo(expiring));
            // Dashes after every sixth character, as the form groups serials, leave the ID
            // unchanged.
            Assert.Equal(9, validator.GetID(expiring.Insert(6, "-").Insert(13, "-")));
        }

        [Fact]
        public void ChangedOrForeignOrJunkSerialsAreNotValid()
        {
            SerialsManager manager = new SerialsManager("dev", "key");
            manager.PrivateKey = Keys.PrivateKey;
            manager.PublicKey = Keys.PublicKey;
            List<string> serials = Collect(manager);
            manager.CreateSerials(1, 1, "Pro");
            string serial = serials[0];
            SerialsManager other = NewKeys();

            for (int i = 0; i < serial.Length; i++)
            {
                // Always picks a letter that differs from the one replaced, so each position is
                // really changed.
                char changed = serial[i] == 'A' ? 'B' : 'A';
                Assert.False(manager.IsValid(serial.Substring(0, i) + changed + serial.Substring(i + 1)));
            }
            Assert.False(manager.IsValid(serial + "A"));
            Assert.False(manager.IsValid(serial.Substring(1)));
            Assert.False(other.IsValid(serial));
            Assert.False(manager.IsValid("HELLO-WORLD"));
            Assert.False(manager.IsValid("not a serial!"));
            // IsValid answers false on junk, while GetID throws on it.
            Assert.Throws<FormatException>(() => manager.GetID("HELLO-WORLD"));
            Assert.True(manager.IsValid(serial.Insert(3, "-")));
        }

        [Fact]
        public void StopEndsTheRunAndExpiryOutsideTheRangeIsRefused()
        {
            SerialsManager manager = new SerialsManager("dev", "key");
            manager.PrivateKey = Keys.PrivateKey;
            List<string> serials = Collect(manager);
            // Added after Collect's handler, so the count already holds the new serial when
            // checked; stopping at 2 leaves 2 of 10 made.
            manager.SerialCreated += (sender, e) => { if (serials.Count == 2) manager.StopCreatingSerials(); };
            manager.CreateSerials(1, 10, "x");
            Assert.Equal(2, serials.Count);
            // The stop does not carry into the next run: all of 1 to 3 are made, giving 2 + 3 = 5.
            manager.CreateSerials(1, 3, "x");
            Assert.Equal(5, serials.Count);

            Assert.Throws<ArgumentOutOfRangeException>(() => manager.CreateSerials(1, 2, manager.MaxExpirationDate.AddDays(1), "x"));
        }
    }
}
