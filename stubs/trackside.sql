-- Stand-in for the trackside timing database (an Access file on the timing PC): the six tables
-- and just the columns that the feed app reads, for SQLite through stubs/JetOleDb.
CREATE TABLE tp_realtime_viewer (
    tp_record_nbr INT PRIMARY KEY,
    tp_id TEXT,
    event_id INT,
    session_id INT,
    class_id INT,
    racer_id INT,
    brand_id INT,
    race_type TEXT,
    moto_nbr INT,
    group_nbr INT,
    date_scanned TEXT,
    time_scanned TEXT,
    racing_nbr TEXT,
    class_position INT,
    oa_position INT,
    lap_nbr INT,
    lead_lap_nbr INT,
    lap_time TEXT,
    time_behind TEXT,
    lap_seconds TEXT,
    final_lap_ind TEXT,
    prev_lap_time TEXT,
    prev_position INT,
    lap_sequence INT
);
CREATE TABLE class (class_id INT PRIMARY KEY, class_desc TEXT);
CREATE TABLE event_classes (
    event_id INT,
    class_id INT,
    heat_nbr_of_laps INT,
    semi_nbr_of_laps INT,
    main_nbr_of_laps INT,
    PRIMARY KEY (event_id, class_id)
);
CREATE TABLE racer_info (racer_id INT PRIMARY KEY, fname TEXT, lname TEXT, city TEXT);
CREATE TABLE machine_brands (machine_brand_id INT PRIMARY KEY, machine_brand_desc TEXT);
CREATE TABLE event_data (event_id INT PRIMARY KEY, event_name TEXT, event_date TEXT, track_name TEXT);
