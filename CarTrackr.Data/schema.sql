-- The CarTrackr database for PostgreSQL: the tables and columns that CarTrackrDbModel.ssdl maps.
CREATE TABLE "aspnet_Users" (
    "ApplicationId" uuid NOT NULL,
    "UserId" uuid PRIMARY KEY,
    "UserName" varchar(256) NOT NULL,
    "LoweredUserName" varchar(256) NOT NULL,
    "MobileAlias" varchar(16),
    "IsAnonymous" boolean NOT NULL,
    "LastActivityDate" timestamp NOT NULL
);

CREATE TABLE "Car" (
    "Id" uuid PRIMARY KEY,
    "UserId" uuid NOT NULL REFERENCES "aspnet_Users" ("UserId"),
    "Make" varchar(50) NOT NULL,
    "Model" varchar(50),
    "PurchasePrice" numeric NOT NULL,
    "LicensePlate" varchar(20) NOT NULL,
    "FuelType" varchar(50),
    "Description" text
);

CREATE TABLE "Refuelling" (
    "Id" uuid PRIMARY KEY,
    "CarId" uuid NOT NULL REFERENCES "Car" ("Id") ON DELETE CASCADE,
    "Date" timestamp NOT NULL,
    "ServiceStation" varchar(100) NOT NULL,
    "Kilometers" numeric NOT NULL,
    "Liters" numeric NOT NULL,
    "PricePerLiter" numeric NOT NULL,
    "Total" numeric NOT NULL,
    "Usage" numeric NOT NULL
);
