CREATE TABLE PlayerDetails (
    PlayerUserName nvarchar NOT NULL PRIMARY KEY,
    PlayerFirstName nvarchar NULL,
    EmailId nvarchar NULL,
    HighestScore int NULL,
    Password nvarchar NULL
);
